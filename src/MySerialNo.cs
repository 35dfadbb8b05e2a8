/*
 * Identifies this machine by the physical address of its first network adapter that has a nonzero
 * digit, falling back to the computer name.
 */
using System;
using System.Net.NetworkInformation;

namespace 志愿参谋
{
    /// <summary>
    /// 本机的识别号码
    /// </summary>
    class MySerialNo
    {
        /// <summary>
        /// 第一块有物理地址的网卡的地址，没有这样的网卡时用计算机名。
        /// </summary>
        public static string GetMyNo()
        {
            foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
            {
                string address = adapter.GetPhysicalAddress().ToString();
                // ToString gives hex digits with no separators, so an empty or all-zero address
                // such as "000000000000" trims to nothing and the loop moves to the next adapter.
                if (address.Trim('0') != "") return address;
            }
            return Environment.MachineName;
        }
    }
}
