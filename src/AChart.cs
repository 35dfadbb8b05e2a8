/*
 * Keeps a typed list of pChart records on top of CollectionBase. AddChart packs its arguments into
 * a new pChart and appends it, RemoveChart drops one by position, and the indexer casts each
 * stored entry back to pChart.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace 志愿参谋
{
    public class AChart : System.Collections.CollectionBase
    {
        public AChart() { }

        public void AddChart(string chartTitle, object chartObject, ChartType chartType, DataSet chartDataSet,
                            int minNumber, int maxNumber, int scale, string unit)
        {
            this.List.Add(new pChart(chartTitle, chartObject, chartType, chartDataSet,
                                                    minNumber, maxNumber, scale, unit));
        }

        public void RemoveChart(int index)
        {
            // An out-of-range index shows a message box and leaves the list as it was, so no
            // exception reaches the caller.
            if (index > Count - 1 || index < 0)
                System.Windows.Forms.MessageBox.Show("Index not valid!");
            else
                List.RemoveAt(index);
        }

        public AChart Item
        {get {return this;}}

        [System.Runtime.CompilerServices.IndexerName("item")]
        public pChart this[int index]
        {
            get { return ((pChart)(List[index])); }
        }
    }
}
