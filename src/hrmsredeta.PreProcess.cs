/*
 * Runs the pre-processing steps for the hrmsredeta screen. PreProcess1 only transfers data through
 * the session's data broker. PreProcess2 runs the "rhu_rhdt_srinit" service and PreProcess3 runs
 * "rhu_rhdt_srfet", each in a synchronous form and a Begin/End asynchronous pair in which Begin
 * names the service on the request state and End collects the result. When bActEx is set, each
 * method calls extension hooks on objActEx; each catch block records a message under its own code
 * and rethrows. Context values live in htContextItems, except three parent/launching names that
 * are read from and written to screen controls.
 */
using System;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.State;
using Plf.Ramco.WebCallout.Interface ;
using System.Web;

namespace hrmsrehub
{
	internal sealed partial class hrmsredeta : CILBO
	{
		/// <summary>
		/// No service runs in this step. The result is true unless the EDK layer is present, in
		/// which case the base class result is returned instead.
		/// </summary>
		public override bool PreProcess1()
		{
			try
			{
				if(bActEx)
				{
					objActEx.PreProcess1_Start(ref htContextItems) ;
				}
				IDataBroker objBroker ;
				// The session must hold an ISessionManager under "SessionManager". If the entry is
				// null, the GetDataBroker call throws, and the catch block below wraps that
				// exception.
				ISessionManager objSession = (ISessionManager) System.Web.HttpContext.Current.Session["SessionManager"];
				objBroker = objSession.GetDataBroker();
				
				objBroker.Transfer( TransferDirection.ToLong, "hrmsrehub", "hrmsredeta");
				
				if(bActEx)
				{
					objActEx.PreProcess1_End(ref htContextItems) ;
				}
				if(iEDKEIExists)
				{
					#region EDK
					return base.PreProcess1();
					#endregion
				}
				else
				{
					return true;
				}
			}
			catch(Exception objErr)
			{
				if(bActEx)
				{
					objActEx.PreProcess1_ErrHdlr(ref htContextItems, ref objErr) ;
				}
				// The message is recorded before the rethrow, so it is stored even though the
				// caller only sees the wrapped exception, which keeps the original as its inner
				// exception.
				this.FillMessageObject("hrmsredeta : PreProcess1()", "ILBO0011", objErr.Message);
				throw(new System.Exception(objErr.Message, objErr));
			}
		}
		public override bool PreProcess2()
		{
			bool bIsContinue = false ;
			try
			{
				if(bActEx)
				{
					objActEx.PreProcess2_Start(ref htContextItems) ;
				}
				IDataBroker objBroker ;
				ISessionManager objSession = (ISessionManager) System.Web.HttpContext.Current.Session["SessionManager"];
				objBroker = objSession.GetDataBroker();
				// The service result is only stored here. The transfer and the End hook below
				// still run when it is false; only the EDK step is skipped by the early return.
				bIsContinue = ExecuteService("rhu_rhdt_srinit");
				
				if(bActEx)
				{
					objActEx.PreProcess2_After_ExecuteService(ref htContextItems) ;
				}
				
				objBroker.Transfer( TransferDirection.ToLong, "hrmsrehub", "hrmsredeta");
				
				if(bActEx)
				{
					objActEx.PreProcess2_End(ref htContextItems) ;
				}
				if(!bIsContinue)
				{
					return bIsContinue;
				}
				// When the EDK layer is present its result replaces the service result; it is reached
				// only after the service succeeded.
				if(iEDKEIExists)
				{
					#region EDK
					bIsContinue = base.PreProcess2();
					#endregion
				}
				return bIsContinue;
			}
			catch(Exception objErr)
			{
				if(bActEx)
				{
					objActEx.PreProcess2_ErrHdlr(ref htContextItems, ref objErr) ;
				}
				this.FillMessageObject("hrmsredeta : PreProcess2()", "ILBO0012", objErr.Message);
				throw(new System.Exception(objErr.Message, objErr));
			}
		}
		/// <summary>
		/// Only the Start hook fires here. The After_ExecuteService hook, the broker transfer and
		/// the End hook all run later in EndPreProcess2.
		/// </summary>
		public override IAsyncResult BeginPreProcess2(AsyncCallback cb, VWRequestState reqState)
		{
			try
			{
				if(bActEx)
				{
					objActEx.PreProcess2_Start(ref htContextItems) ;
				}
				((VWMsgRequest)reqState).ServiceName = "rhu_rhdt_srinit";
				((VWMsgRequest)reqState).TransactionScope = TransactionScopeEnum.None;
				return BeginExecuteService(cb, reqState);
			}
			catch(Exception objErr)
			{
				if(bActEx)
				{
					objActEx.PreProcess2_ErrHdlr(ref htContextItems, ref objErr) ;
				}
				this.FillMessageObject("hrmsredeta : BeginPreProcess2()", "ILBO0012", objErr.Message);
				throw(new System.Exception(objErr.Message, objErr));
			}
		}
		/// <summary>
		/// PreProcess2_Start fires again here, so one asynchronous round calls it twice. Unlike
		/// PreProcess2, this path never calls base.PreProcess2, so its result is the service result
		/// alone.
		/// </summary>
		public override bool EndPreProcess2(IAsyncResult ar)
		{
			bool bIsContinue = false ;
			try
			{
				if(bActEx)
				{
					objActEx.PreProcess2_Start(ref htContextItems) ;
				}
				IDataBroker objBroker ;
				ISessionManager objSession = (ISessionManager) System.Web.HttpContext.Current.Session["SessionManager"];
				objBroker = objSession.GetDataBroker();
				// The broker is fetched before EndExecuteService, so a missing session manager
				// fails here before the service result is collected.
				bIsContinue = EndExecuteService(ar);
				
				if(bActEx)
				{
					objActEx.PreProcess2_After_ExecuteService(ref htContextItems) ;
				}
				
				objBroker.Transfer( TransferDirection.ToLong, "hrmsrehub", "hrmsredeta");
				
				if(bActEx)
				{
					objActEx.PreProcess2_End(ref htContextItems) ;
				}
				return bIsContinue;
			}
			catch(Exception objErr)
			{
				if(bActEx)
				{
					objActEx.PreProcess2_ErrHdlr(ref htContextItems, ref objErr) ;
				}
				this.FillMessageObject("hrmsredeta : EndPreProcess2()", "ILBO0012", objErr.Message);
				throw(new System.Exception(objErr.Message, objErr));
			}
		}
		/// <summary>
		/// Unlike step 2, this step does no broker transfer and has no End hook; only the Start and
		/// After_ExecuteService hooks surround the service call.
		/// </summary>
		public override bool PreProcess3()
		{
			bool bIsContinue = false ;
			try
			{
				if(bActEx)
				{
					objActEx.PreProcess3_Start(ref htContextItems) ;
				}
				bIsContinue = ExecuteService("rhu_rhdt_srfet");
				
				if(bActEx)
				{
					objActEx.PreProcess3_After_ExecuteService(ref htContextItems) ;
				}
				
				// If "rhu_rhdt_srfet" reports false, the method returns false without consulting
				// the EDK layer.
				if(!bIsContinue)
				{
					return bIsContinue;
				}
				if(iEDKEIExists)
				{
					#region EDK
					bIsContinue = base.PreProcess3();
					#endregion
				}
				return bIsContinue;
			}
			catch(Exception objErr)
			{
				if(bActEx)
				{
					objActEx.PreProcess3_ErrHdlr(ref htContextItems, ref objErr) ;
				}
				this.FillMessageObject("hrmsredeta : PreProcess3()", "ILBO0013", objErr.Message);
				throw(new System.Exception(objErr.Message, objErr));
			}
		}
		/// <summary>
		/// Same shape as BeginPreProcess2, but names "rhu_rhdt_srfet"; no transaction scope is
		/// requested for the call.
		/// </summary>
		public override IAsyncResult BeginPreProcess3(AsyncCallback cb, VWRequestState reqState)
		{
			try
			{
				if(bActEx)
				{
					objActEx.PreProcess3_Start(ref htContextItems) ;
				}
				((VWMsgRequest)reqState).ServiceName = "rhu_rhdt_srfet";
				((VWMsgRequest)reqState).TransactionScope = TransactionScopeEnum.None;
				return BeginExecuteService(cb, reqState);
			}
			catch(Exception objErr)
			{
				if(bActEx)
				{
					objActEx.PreProcess3_ErrHdlr(ref htContextItems, ref objErr) ;
				}
				this.FillMessageObject("hrmsredeta : BeginPreProcess3()", "ILBO0013", objErr.Message);
				throw(new System.Exception(objErr.Message, objErr));
			}
		}
		/// <summary>
		/// The Start hook fires a second time here. This method calls neither base.PreProcess3 nor
		/// an End hook.
		/// </summary>
		public override bool EndPreProcess3(IAsyncResult ar)
		{
			bool bIsContinue = false ;
			try
			{
				if(bActEx)
				{
					objActEx.PreProcess3_Start(ref htContextItems) ;
				}
				bIsContinue = EndExecuteService(ar);
				
				if(bActEx)
				{
					objActEx.PreProcess3_After_ExecuteService(ref htContextItems) ;
				}
				return bIsContinue;
			}
			catch(Exception objErr)
			{
				if(bActEx)
				{
					objActEx.PreProcess3_ErrHdlr(ref htContextItems, ref objErr) ;
				}
				this.FillMessageObject("hrmsredeta : EndPreProcess3()", "ILBO0013", objErr.Message);
				throw(new System.Exception(objErr.Message, objErr));
			}
		}
		/// <summary>
		/// Only the three parent/launching context names are read from screen controls; any other
		/// name comes from htContextItems, and a name never set yields null rather than an error.
		/// Every name returns before GetContextValue_End, so extension hooks never see the end of
		/// any read.
		/// </summary>
		public override object GetContextValue(string sContextName)
		{
			try
			{
				if(bActEx)
				{
					objActEx.GetContextValue_Start(ref sContextName, ref htContextItems) ;
				}
				// The names are compared by exact, case-sensitive string equality, so
				// "ict_parentou" is looked up in htContextItems rather than read from a control.
				if(sContextName != "ICT_PARENTOU" && sContextName != "ICT_PARENTCOMPONENT" && sContextName != "ICT_LAUNCHINGOU" )
				{
					if(htContextItems.ContainsKey(sContextName))
					{
						return htContextItems[sContextName];
					}
					else
					{
						return null;
					}
				}
				if(sContextName=="ICT_PARENTCOMPONENT")
					return m_conrvwrt_cctxt_component.GetControlValue("rvwrt_cctxt_component");
				else if(sContextName=="ICT_PARENTOU")
					return m_conrvwrt_cctxt_ou.GetControlValue("rvwrt_cctxt_ou");
				else if(sContextName=="ICT_LAUNCHINGOU")
					return m_conrvwrt_lctxt_ou.GetControlValue("rvwrt_lctxt_ou");
				if(bActEx)
				{
					objActEx.GetContextValue_End(ref sContextName, ref htContextItems) ;
				}
				return null;
			}
			catch(Exception objErr)
			{
				if(bActEx)
				{
					objActEx.GetContextValue_ErrHdlr(ref sContextName, ref htContextItems, ref objErr) ;
				}
				// The context name is included in the recorded text, so the failing lookup can be
				// identified from the message.
				this.FillMessageObject("hrmsredeta : GetContextValue(sContextName = \"" + sContextName + "\")" , "ILBO0014", objErr.Message);
				throw(new System.Exception(objErr.Message, objErr));
			}
		}
		public override void SetContextValue(string sContextName, object sContextValue)
		{
			try
			{
				if(bActEx)
				{
					objActEx.SetContextValue_Start(ref sContextName, ref sContextValue, ref htContextItems) ;
				}
				// Any other name is written into htContextItems, replacing any earlier value; a
				// null value is stored as-is.
				if(sContextName != "ICT_PARENTOU" && sContextName != "ICT_PARENTCOMPONENT" && sContextName != "ICT_LAUNCHINGOU" )
				{
					htContextItems[sContextName] = sContextValue;
				}
				// Each of the three control-backed names casts the value to string and returns, so
				// the End hook runs only for names kept in htContextItems. For example,
				// ("ICT_PARENTOU", "OU1") writes the control and returns, while ("X", 5) stores 5
				// and fires the End hook. A non-string value for a control-backed name throws
				// InvalidCastException, which the catch block wraps.
				if(sContextName == "ICT_PARENTCOMPONENT")
				{
					m_conrvwrt_cctxt_component.SetControlValue("rvwrt_cctxt_component", (string) sContextValue);
					return;
				}
				else if(sContextName == "ICT_PARENTOU")
				{
					m_conrvwrt_cctxt_ou.SetControlValue("rvwrt_cctxt_ou", (string) sContextValue);
					return;
				}
				else if(sContextName == "ICT_LAUNCHINGOU")
				{
					m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou", (string) sContextValue);
					return;
				}
				if(bActEx)
				{
					objActEx.SetContextValue_End(ref sContextName, ref sContextValue, ref htContextItems) ;
				}
			}
			catch(Exception objErr)
			{
				if(bActEx)
				{
					objActEx.SetContextValue_ErrHdlr(ref sContextName, ref sContextValue, ref htContextItems, ref objErr) ;
				}
				// In the string concatenation, a null sContextValue contributes an empty string.
				this.FillMessageObject("hrmsredeta : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")" , "ILBO0015", objErr.Message);
				throw(new System.Exception(objErr.Message, objErr));
			}
		}
	}
}
