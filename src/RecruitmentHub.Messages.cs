/*
 * Records an error message for a method, forwarding it to objActEx when bActEx is set, then always
 * adding it to the message object of the current session's session manager.
 */
using System;
using Ramco.VW.RT.Web.Core;
using Plf.Ramco.WebCallout.Interface;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Web;
using Plf.Ui.Ramco.Utility;
using System.Xml.Serialization;


namespace hrmsrehub
{
    sealed partial class RecruitmentHub : CILBO
    {

        private void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
        {
            try
            {
                // The objActEx call is extra; the session message below is added whether or not
                // bActEx is set.
                if (bActEx)
                {
                    objActEx.FillMessageObject(sMethod,
                        sErrNumber,
                        sErrMessage);
                }
                // Needs a current HttpContext whose session holds "SessionManager"; if either is
                // absent, the exception is caught below and no session message is added.
                ISessionManager objSessionMgr = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
                IMessage objMsg = objSessionMgr.GetMessageObject();
                objMsg.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
            }
            catch (Exception Ex)
            {
            }
        }


    }

}
