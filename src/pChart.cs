/*
 * Holds the settings for one chart. The constructor copies its eight arguments into public fields,
 * AChart.AddChart creates these records, and callers read them back through the AChart indexer.
 */
using System.Data;

namespace 志愿参谋
{
    public class pChart
    {
        /// <summary>
        /// The empty-string defaults for title and unit are replaced in the constructor by whatever
        /// is passed in.
        /// </summary>
        public string crtTitle = "";
        public object crtObj;
        public ChartType crtType;
        public DataSet crtDataSet;
        public int crtMinNumber;
        public int crtMaxNumber;
        public int crtScale;
        public string crtUnit = "";

        public pChart(string chartTitle, object chartObject, ChartType chartType, DataSet chartDataSet,
                            int minNumber, int maxNumber, int scale, string unit)
        {
            this.crtObj = chartObject;
            this.crtType = chartType;
            this.crtDataSet = chartDataSet;
            this.crtTitle = chartTitle;
            this.crtMinNumber = minNumber;
            this.crtMaxNumber = maxNumber;
            this.crtScale = scale;
            this.crtUnit = unit;

        }
    }
}
