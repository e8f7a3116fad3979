/*
 * Chooses which chart controls apply to a service call or a screen tab, then passes the work to
 * one shared chart utility object held in a field. ProcessChart maps a service name to a control
 * list and fills the chart context dictionary from the output data. Update_ScreenData_Chart maps a
 * tab name to a control list and writes chart data into the screen info node.
 */
using System;
using System.Xml;
using System.Data.SqlClient;
namespace hrmsrehub
{
    public class hrmsuisbrk_ch
    {
        Plf.Ui.Ramco.Utility.Chartcontrol oChartControl = new Plf.Ui.Ramco.Utility.Chartcontrol();

        public bool ProcessChart(ref System.Collections.Generic.Dictionary<string, object> cContextItemsChart, string sOutMTD, string sServiceName)
        {
            try
            {
                string[] sChartControl = null;
                // Only the service name rhu_swb_srfet gets a control list; any other name leaves
                // it null, and it is still passed on.
                switch (sServiceName)
                {
                    case "rhu_swb_srfet":
                        sChartControl = new string[] { "pie_chartsection" };
                        break;
                }
                PopulateChartContext(ref cContextItemsChart, sOutMTD, sChartControl, sServiceName);
            }
            catch (Exception)
            {
            }
            return false;
        }
        private object PopulateChartContext(ref System.Collections.Generic.Dictionary<string, object> cContextItemsChart, string sOutMTD, string[] sChartControl, string sServiceName)
        {
            return oChartControl.PopulateChartContext(ref cContextItemsChart, sOutMTD, sServiceName, sChartControl, "ExtJs");
        }

        public bool Update_ScreenData_Chart(System.Collections.Generic.Dictionary<string, object> cContextItemsChart, string sTabName, ref System.Xml.XmlNode nodeScreenInfo)
        {
            string[] sChartControl = null;
            try
            {
                switch (sTabName)
                {
                    // Only an empty tab name selects the pie chart section; any other tab name
                    // passes null.
                    case "":
                        sChartControl = new string[] { "pie_chartsection" };
                        break;
                }
                oChartControl.Update_ScreenData_Chart(cContextItemsChart, sTabName, ref nodeScreenInfo, sChartControl);
                return true;
            }
            catch (Exception)
            {
                return false;
            }

        }
    }
}
