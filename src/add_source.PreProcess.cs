/*
 * Implements the page-lifecycle hooks of the add_source partial class: variable lookup, the three
 * preprocess stages in synchronous and Begin/End asynchronous forms, and reading and writing
 * context values. When bActEx is set, each hook calls the extension object objActEx at its start
 * and end and on error. Each hook defers to the base CILBO implementation only when iEDKEIExists
 * is true. PreProcess1 and PreProcess2 pull data in through the session's data broker, and
 * PreProcess3 runs the "rhu_asp_srfet" service. Context values are kept in htContextItems, except
 * for three parent and launching keys, which are routed to controls.
 */
using System;
using System.Web;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web;
using Ramco.VW.RT.State;


using System;
using Ramco.VW.RT.Web.Controls;
using Ramco.VW.RT.Web.Core;
namespace hrmsrehub
{
    sealed partial class add_source : CILBO
    {
        /// <summary>
        /// The extension gets sVariable by ref, so it can change the name before the base lookup;
        /// when iEDKEIExists is false the result is null and base is never asked.
        /// </summary>
        public override IGlobalVariable GetVariable(string sVariable)
        {
            try
            {
                if (bActEx)
                    objActEx.GetVariable(ref sVariable, ref htContextItems);
                if (iEDKEIExists)
                    return base.GetVariable(sVariable);
                else
                    return null;
            }
            catch (Exception e)
            {
                // The variable name is recorded with the error, then the exception is rethrown as
                // a new Exception that carries the same message and keeps the original as its
                // inner exception.
                FillMessageObject("add_source : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", e.Message);
                throw new Exception(e.Message, e);
            }

        }
        /// <summary>
        /// Clears ctrlState when it exists, then loads data inbound before any base processing;
        /// returns true without calling base when iEDKEIExists is false.
        /// </summary>
        public override bool PreProcess1()
        {
            try
            {
                if (ctrlState != null)
                {
                    ctrlState.Clear();
                }

				if(bActEx)
					objActEx.PreProcess1_Start( ref htContextItems);
				// If the session has no "SessionManager" entry, the cast yields null and
				// GetDataBroker throws a NullReferenceException, which the catch below reports and
				// rethrows.
				ISessionManager objSessMgr =(ISessionManager)HttpContext.Current.Session["SessionManager"];
				IDataBroker objDataBroker =objSessMgr.GetDataBroker();
				// Moves data in the In direction for the "hrmsrehub" / "add_source" pair;
				// PreProcess2 and EndPreProcess2 make the same call.
				objDataBroker.Transfer(TransferDirection.In, "hrmsrehub", "add_source");
				if(bActEx)
					objActEx.PreProcess1_End( ref htContextItems);
                if (iEDKEIExists)
                    return base.PreProcess1();
                else
                    return true;

			}
			catch( Exception e)
			{
				if(bActEx)
					objActEx.PreProcess1_ErrHdlr( ref htContextItems, ref e);
				FillMessageObject("add_source : PreProcess1()","ILBO0011",e.Message );
				throw new Exception(e.Message,e);
			}
		}
		/// <summary>
		/// Performs the same inbound transfer as PreProcess1, but ignores the result of
		/// base.PreProcess2, so it returns true whenever no exception is raised.
		/// </summary>
		public override bool PreProcess2()
		{
			try
			{
				if(bActEx)
					objActEx.PreProcess2_Start( ref htContextItems);
				ISessionManager objSessMgr =(ISessionManager)HttpContext.Current.Session["SessionManager"];
				IDataBroker objDataBroker =objSessMgr.GetDataBroker();
				objDataBroker.Transfer(TransferDirection.In, "hrmsrehub", "add_source");
				if(bActEx)
					objActEx.PreProcess2_End( ref htContextItems);
                if (iEDKEIExists)
                    base.PreProcess2();
				return true;
			}
			catch( Exception e)
			{
				if(bActEx)
					objActEx.PreProcess2_ErrHdlr( ref htContextItems, ref e);
				FillMessageObject("add_source : PreProcess2()","ILBO0012",e.Message );
				throw new Exception(e.Message,e);
			}

		}
        /// <summary>
        /// Starts only the base asynchronous work and does no transfer here; EndPreProcess2 does
        /// the transfer. When iEDKEIExists is false it throws, and the catch reports the error
        /// under ILBO0012 and rethrows.
        /// </summary>
        public override IAsyncResult BeginPreProcess2(AsyncCallback cb, VWRequestState reqState)
        {
            try
            {
                if (bActEx)
                    objActEx.PreProcess2_Start(ref htContextItems);
                if (iEDKEIExists)
                    return base.BeginPreProcess2(cb, reqState);
                else
                    throw new Exception("//No Initialization Tasks are defined for the ILBO.");
            }
            catch (Exception e)
            {
                if (bActEx)
                    objActEx.PreProcess2_ErrHdlr(ref htContextItems, ref e);
                FillMessageObject("add_source : BeginPreProcess2()", "ILBO0012", e.Message);
                throw new Exception(e.Message, e);
            } 
        }
        public override bool EndPreProcess2(IAsyncResult ar)
        {
            try
            {
                // The asynchronous pair calls PreProcess2_Start twice, once here and once in
                // BeginPreProcess2, and calls PreProcess2_End only here.
                if (bActEx)
                    objActEx.PreProcess2_Start(ref htContextItems);
                ISessionManager objSessMgr = (ISessionManager)HttpContext.Current.Session["SessionManager"];
                IDataBroker objDataBroker = objSessMgr.GetDataBroker(); 
                // Unlike the synchronous PreProcess2, base completion runs before the inbound
                // transfer here, and its return value is discarded.
                if (iEDKEIExists)
                    base.EndPreProcess2(ar);
                objDataBroker.Transfer(TransferDirection.In, "hrmsrehub", "add_source");
                if (bActEx)
                    objActEx.PreProcess2_End(ref htContextItems);
                return true;
            }
            catch (Exception e)
            {
                if (bActEx)
                    objActEx.PreProcess2_ErrHdlr(ref htContextItems, ref e);
                FillMessageObject("add_source : EndPreProcess2()", "ILBO0012", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Runs the fetch service first. If it returns false, that false is returned at once and
        /// base is skipped. If it returns true and iEDKEIExists is set, the base result decides the
        /// return value.
        /// </summary>
        public override bool PreProcess3()
		{
            bool bRet=false;
			try
			{
				if(bActEx)
					objActEx.PreProcess3_Start( ref htContextItems);
				bRet=ExecuteService("rhu_asp_srfet");
				// This hook runs even when the service failed, because the check on bRet comes
				// after it.
				if(bActEx)
					objActEx.PreProcess3_After_ExecuteService( ref htContextItems );
				if(!bRet)
					return bRet;
                if (iEDKEIExists)
                    bRet = base.PreProcess3();
				return bRet;
			}
			catch( Exception e)
			{
				if(bActEx)
					objActEx.PreProcess3_ErrHdlr( ref htContextItems, ref e);
				FillMessageObject("add_source : PreProcess3()","ILBO0013",e.Message );
				throw new Exception(e.Message,e);
			}
		}
        /// <summary>
        /// Unlike PreProcess3, this neither checks iEDKEIExists nor calls base; it just starts the
        /// same service asynchronously.
        /// </summary>
        public override IAsyncResult BeginPreProcess3(AsyncCallback cb, VWRequestState reqState)
        {
            try
            {
                if (bActEx)
                    objActEx.PreProcess3_Start(ref htContextItems);
                ((VWMsgRequest)reqState).ServiceName = "rhu_asp_srfet";
                ((VWMsgRequest)reqState).TransactionScope = Ramco.VW.RT.Web.Core.TransactionScope.Request;
                return BeginExecuteService(cb, reqState);
            }
            catch (Exception e)
            {
                if (bActEx)
                    objActEx.PreProcess3_ErrHdlr(ref htContextItems, ref e);
                FillMessageObject("add_source : BeginPreProcess3()", "ILBO0013", e.Message);
                throw new Exception(e.Message, e);
            }
        }
        /// <summary>
        /// Returns EndExecuteService's result directly, with no base call, and calls
        /// PreProcess3_Start again before finishing.
        /// </summary>
        public override bool EndPreProcess3(IAsyncResult ar)
        {
            bool bRet=false;
            try
            {
                if (bActEx)
                    objActEx.PreProcess3_Start(ref htContextItems);
                bRet = EndExecuteService(ar);
                if (bActEx)
					objActEx.PreProcess3_After_ExecuteService( ref htContextItems );
                return bRet;
            }
            catch (Exception e)
            {
                if (bActEx)
                    objActEx.PreProcess3_ErrHdlr(ref htContextItems, ref e);
                FillMessageObject("add_source : EndPreProcess3()", "ILBO0013", e.Message);
                throw new Exception(e.Message, e);
            }

        }
        
        /// <summary>
        /// Any key other than the three special ones is looked up in htContextItems, and a missing
        /// key gives null instead of an exception. The three special keys read the current value of
        /// their matching control.
        /// </summary>
        public override Object GetContextValue(string sContextName)
        {
            try
            {
                if(bActEx)
                    objActEx.GetContextValue_Start(ref sContextName, ref htContextItems);
                if (sContextName!="ICT_PARENTOU" && sContextName !="ICT_PARENTCOMPONENT" && sContextName!="ICT_LAUNCHINGOU")
				{
					if (htContextItems.ContainsKey(sContextName))
						return htContextItems[sContextName];
					return null;

				}
				else
				{
					if (sContextName=="ICT_PARENTCOMPONENT")
						return m_conrvwrt_cctxt_component.GetControlValue("rvwrt_cctxt_component");
		 	        if (sContextName=="ICT_PARENTOU")
						return m_conrvwrt_cctxt_ou.GetControlValue("rvwrt_cctxt_ou");
		 	        if (sContextName=="ICT_LAUNCHINGOU")
						return m_conrvwrt_lctxt_ou.GetControlValue("rvwrt_lctxt_ou");
				}
            
                if (bActEx)
                    objActEx.GetContextValue_End(ref sContextName, ref htContextItems);
                return null;       
             }
            catch( Exception e)
			{
				if(bActEx)
					objActEx.GetContextValue_ErrHdlr( ref sContextName, ref htContextItems, ref e);
				FillMessageObject("add_source : GetContextValue(sContextName = \"" + sContextName + "\")","ILBO0014",e.Message );
				throw new Exception(e.Message,e);
			}
        }
        
        /// <summary>
        /// Ordinary keys are added to htContextItems, or an existing entry is overwritten, and then
        /// the End hook runs. The three special keys write into their controls and return early, so
        /// the End hook is skipped for them.
        /// </summary>
        public override void SetContextValue(string sContextName, Object  sContextValue)
        {
            try
            {
                if(bActEx)
                    objActEx.SetContextValue_Start(ref sContextName, ref sContextValue, ref htContextItems);
                if (sContextName!="ICT_PARENTOU" && sContextName !="ICT_PARENTCOMPONENT" && sContextName!="ICT_LAUNCHINGOU")
					htContextItems[sContextName]=sContextValue;
				else
				{
					if (sContextName=="ICT_PARENTCOMPONENT")
					{
						// The value is cast to string, so a non-string object throws an
						// InvalidCastException here; a null value passes the cast.
						m_conrvwrt_cctxt_component.SetControlValue("rvwrt_cctxt_component",(string)sContextValue);
						return;
					}
		 	        if (sContextName=="ICT_PARENTOU")
					{
						m_conrvwrt_cctxt_ou.SetControlValue("rvwrt_cctxt_ou",(string)sContextValue);
						return;
					}
		 	        if (sContextName=="ICT_LAUNCHINGOU")
					{
						m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou",(string)sContextValue);
						return;
					}
				}
            
                if (bActEx)
                    objActEx.SetContextValue_End(ref sContextName, ref sContextValue, ref htContextItems);  
             }
            catch( Exception e)
			{
				if(bActEx)
					objActEx.SetContextValue_ErrHdlr( ref sContextName, ref sContextValue, ref htContextItems, ref e);
				// sContextValue is concatenated into the message, so a null value appears as empty
				// text in the record.
				FillMessageObject("add_source : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")","ILBO0015",e.Message );
				throw new Exception(e.Message,e);
			}
        }
    }
}
