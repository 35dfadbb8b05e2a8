/*
 * Checks the file, path, check box and timing helpers directly, without opening any window.
 */
using System.IO;
using Xunit;

namespace 志愿参谋.Tests
{
    public class HelperTests : UiTest
    {
        [Fact]
        public void TextAndBinaryFilesRoundTrip()
        {
            Assert.True(MyFile.MyWriteTxtFile("a.txt", "第一行\r\n第二行"));
            Assert.Equal("第一行\r\n第二行", MyFile.MyReadTxtFile("a.txt"));
            Assert.Null(MyFile.MyReadTxtFile("无此文件.txt"));

            // Writes 3 bytes starting at offset 1, i.e. 1, 2, 3, skipping the 9.
            Assert.True(MyFile.MyWriteBinaryFile("b.bin", new byte[] { 9, 1, 2, 3 }, 1, 3));
            byte[] content = new byte[5];
            // Reading into a 5-byte array at index 2 leaves the first two bytes 0 and returns the
            // 3 bytes read.
            Assert.Equal(3, MyFile.MyReadBinaryFile("b.bin", ref content, 2));
            Assert.Equal(new byte[] { 0, 0, 1, 2, 3 }, content);
            Assert.True(MyFile.MyDeleteFile("b.bin"));
            // The file is gone after the first delete, so the second one reports false.
            Assert.False(MyFile.MyDeleteFile("b.bin"));
        }

        [Fact]
        public void PathPartsSplitAtTheLastBackslash()
        {
            Assert.Equal("a\\b.txt", MyFile.MyCombine("a\\", "\\b.txt"));
            Assert.Equal("c:\\x", MyFile.MyGetDirName("c:\\x\\y.txt"));
            Assert.Equal("y.txt", MyFile.MyGetFileName("c:\\x\\y.txt"));
        }

        [Fact]
        public void CheckBoxIsTickedOnlyForAWholeCheckedItem()
        {
            // "东" is part of "山东", so only a whole-item match may tick a box; the result is the
            // ticked name in single quotes.
            MyForm.AddCheckBox(new System.Windows.Forms.Panel(), "东,山东,", "山东", 80, 8);
            Assert.Equal("'山东'", MyForm.GetCheckBoxChecked());
        }

        [Fact]
        public void TimeUseKeepsTheLastThree()
        {
            // Four entries go in and only the last three are kept: index 0 is the second entry,
            // index 2 the fourth, and index 3 gives "Error".
            foreach (string s in new[] { "一", "二", "三", "四" }) MyTimeUse.SetTimeUseString(s);
            Assert.StartsWith("二(", MyTimeUse.GetTimeUseString(0));
            Assert.StartsWith("四(", MyTimeUse.GetTimeUseString(2));
            Assert.Equal("Error", MyTimeUse.GetTimeUseString(3));
        }
    }
}
