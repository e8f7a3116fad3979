/*
 * Feeds chart data between service output and the screen for the recruitment hub by handing a list
 * of chart control names to a shared Chartcontrol instance. ProcessChart chooses that list from
 * the service name and passes the output document on to be loaded into the context dictionary.
 * Update_ScreenData_Chart chooses the list from the tab name and writes the chart data from that
 * dictionary into the screen-info XML node. Both paths use the single Chartcontrol held in the
 * field.
 */
using System;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.State;

using System.Collections.Generic;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Xml;
using System.Xml.XPath;
using Plf.Ramco.WebCallout.Interface;
using Plf.Ui.Ramco.Utility;
using System.Xml.Serialization;

namespace hrmsrehub
{
    public class HubChart
    {

        /// <summary>
        /// One Chartcontrol per HubChart, shared by both the populate and the screen-update paths.
        /// </summary>
        Chartcontrol oChartControl = new Chartcontrol();
        
        
        public bool ProcessChart(ref System.Collections.Generic.Dictionary<string, object> cContextItemsChart, string sOutMTD, string sServiceName)
        {
            try
            {
                string[] sChartControl = null;
                // The three listed services all map to the single control "fillprojbox_chart"; any
                // other service name leaves sChartControl null, and null is passed on as is.
                switch (sServiceName)
                {
                    case "rhu_rhub_srfet":
                        sChartControl = new string[] {                                                   
                   "fillprojbox_chart"
            };
                        break;
                    case "rhu_rhub_srhrrfhs":
                        sChartControl = new string[] {                                                   
                   "fillprojbox_chart"
            };
                        break;
                    case "rhu_rhub_srhrrubi":
                        sChartControl = new string[] {
                   "fillprojbox_chart"
            };
                        break;
                }

                // The dictionary is passed by ref, so whatever Chartcontrol places in it is
                // visible to the caller.
                PopulateChartContext(ref cContextItemsChart, sOutMTD, sChartControl, sServiceName);

            }

            catch (Exception Ex)
            {
            }


            return false;
        }



        private object PopulateChartContext(ref System.Collections.Generic.Dictionary<string, object> cContextItemsChart, string sOutMTD, string[] sChartControl, string sServiceName)
        {
            // Reorders the arguments for Chartcontrol, placing the service name before the control
            // list, and adds the fixed "ExtJs" argument.
            return oChartControl.PopulateChartContext(ref cContextItemsChart, sOutMTD, sServiceName, sChartControl, "ExtJs");
        }


        public bool Update_ScreenData_Chart(System.Collections.Generic.Dictionary<string, object> cContextItemsChart, string sTabName, ref XmlNode nodeScreenInfo)
        {

            string[] sChartControl = null;
            try
            {
                // Only an empty tab name selects the control list; any other tab passes null to
                // Chartcontrol.
                switch (sTabName)
                {
                    case "":
                        sChartControl = new string[] {                                                   
                   "fillprojbox_chart"
        };
                        break;

                }

                oChartControl.Update_ScreenData_Chart(cContextItemsChart, sTabName, ref nodeScreenInfo, sChartControl);
                // True only once the Chartcontrol update returns; an exception from it skips this
                // and ends in the false return below.
                return true;

            }
            catch (Exception Ex)
            {
            }
            return false;
        }



    }
}
