/*
 * Drives the load-time steps and context lookups for the hrmsrehub screen. PreProcess1 clears
 * control state and moves data through the session's data broker. PreProcess2 runs the setup
 * service "rhu_rhub_srinit" and PreProcess3 runs the fetch service "rhu_rhub_srfet", each in a
 * synchronous form and a Begin/End asynchronous form. Every method calls its matching objActEx
 * hooks when bActEx is set, and most defer to the base class only when iEDKEIExists is set. Three
 * context names are read from and written to screen controls, while any other name is kept in
 * htContextItems.
 */
using System;
using System.Web;
using Ramco.VW.RT.State;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using Plf.Ramco.WebCallout.Interface;
using Plf.Itk.Ramco.Callout;
using Plf.Ui.Ramco.Utility;

namespace hrmsrehub
{
	sealed partial class RecruitmentHub : CILBO
	{
		#region Event Redirects
		/// <summary>
		/// The extension hook gets sVariable by ref, so it can change which name the base lookup
		/// sees. When iEDKEIExists is false, callers receive null and must handle it.
		/// </summary>
		public override IGlobalVariable GetVariable(string sVariable)
		{
			try
			{	
				if(bActEx)
				{
					objActEx.GetVariable(ref sVariable, ref htContextItems);
				}

				if(iEDKEIExists)
				{
					return base.GetVariable(sVariable);
				}
				else
				{
					return null;
				}
			}
			catch(Exception e)
			{
				// The new exception keeps the original message and holds the caught exception as
				// its inner exception, so callers still see the first failure.
				FillMessageObject("hrmsrehub : GetVariable(sVariable = \"" + sVariable + "\")","ILBO0008", e.Message);
				throw new Exception(e.Message, e);	
			}
		}

		public override bool PreProcess1()
		{
			try
			{
				// Clearing happens before any hook or broker work. The null check lets the step go
				// on when no control state object exists.
				if(ctrlState != null)
				{
					ctrlState.Clear();
				}

				if(bActEx)
				{
					objActEx.PreProcess1_Start(ref htContextItems);
				}
						
				IDataBroker objDataBroker;

				// If the session has no "SessionManager" entry, the cast yields null and the
				// GetDataBroker call throws. The catch block then reports it under ILBO0011.
				ISessionManager session = (ISessionManager)HttpContext.Current.Session["SessionManager"];		
				objDataBroker = session.GetDataBroker();
				objDataBroker.Transfer(TransferDirection.ToRight,"hrmsrehub","hrmsrehub");

				if(bActEx)
				{
					objActEx.PreProcess1_End(ref htContextItems);
				}

				// With a base implementation, its result decides the step; otherwise the step
				// reports success.
				if(iEDKEIExists)
				{
					return base.PreProcess1();
				}
				else
				{
					return true;
				}
			}
			catch(Exception e)
			{
				if(bActEx)
				{
					objActEx.PreProcess1_ErrHdlr(ref htContextItems, ref e);
				}
				FillMessageObject("hrmsrehub : PreProcess1()","ILBO0011", e.Message);
				throw new Exception(e.Message, e);	
			}
		}
		
		public override bool PreProcess2()
		{
			// Starts as false, so a throw before the service call never yields a success value.
			bool bRes=false;
			try
			{
				if(bActEx)
				{
					objActEx.PreProcess2_Start(ref htContextItems);
				}
						
				IDataBroker objDataBroker;

				ISessionManager session = (ISessionManager)HttpContext.Current.Session["SessionManager"];		
				objDataBroker = session.GetDataBroker();

				// The broker transfer and the end hook below run even when this returns false.
				// Only the base call is skipped on failure.
				bRes = ExecuteService("rhu_rhub_srinit");

				if(bActEx)
				{
					objActEx.PreProcess2_After_ExecuteService(ref htContextItems);
				}

				objDataBroker.Transfer(TransferDirection.ToRight,"hrmsrehub","hrmsrehub");

				if(bActEx)
				{
					objActEx.PreProcess2_End(ref htContextItems);
				}
				//Do not proceed if there is no response and error message
				if(!bRes)
					return bRes;
				if(iEDKEIExists)
				{
					// The base result replaces the service result; it is reached only after the
					// setup service succeeded.
					bRes = base.PreProcess2();
				}
				return bRes;
			}
			catch(Exception e)
			{
				if(bActEx)
				{
					objActEx.PreProcess2_ErrHdlr(ref htContextItems, ref e);
				}
				FillMessageObject("hrmsrehub : PreProcess2()","ILBO0012", e.Message);
				throw new Exception(e.Message, e);	
			}
		}

		/// <summary>
		/// Only sets up and starts the service call. The after-service hook and the broker transfer
		/// are done later in EndPreProcess2. A reqState that is not a VWMsgRequest makes the cast
		/// throw, and the error is reported under ILBO0012.
		/// </summary>
		public override IAsyncResult BeginPreProcess2(AsyncCallback cb, VWRequestState reqState)
		{
			try
			{
				if(bActEx)
				{
					objActEx.PreProcess2_Start(ref htContextItems);
				}

				((VWMsgRequest)reqState).ServiceName = "rhu_rhub_srinit";
				((VWMsgRequest)reqState).TransactionScope = TransactionScope.Local;
				return BeginExecuteService(cb,reqState);
			}
			catch(Exception e)
			{
				if(bActEx)
				{
					objActEx.PreProcess2_ErrHdlr(ref htContextItems, ref e);
				}
				FillMessageObject("hrmsrehub : BeginPreProcess2()","ILBO0012", e.Message);
				throw new Exception(e.Message, e);	
			}
		}

		//EndPreProcess should be override only if Begin... is called
		public override bool EndPreProcess2(IAsyncResult ar)
		{
			bool bRes=false;
			try
			{
				if(bActEx)
				{
					// In the asynchronous path the start hook runs twice: once in BeginPreProcess2
					// and again here.
					objActEx.PreProcess2_Start(ref htContextItems);
				}
						
				IDataBroker objDataBroker;

				ISessionManager session = (ISessionManager)HttpContext.Current.Session["SessionManager"];		
				objDataBroker = session.GetDataBroker();

				bRes = EndExecuteService(ar);

				if(bActEx)
				{
					objActEx.PreProcess2_After_ExecuteService(ref htContextItems);
				}

				objDataBroker.Transfer(TransferDirection.ToRight,"hrmsrehub","hrmsrehub");

				if(bActEx)
				{
					objActEx.PreProcess2_End(ref htContextItems);
				}
				// Unlike PreProcess2, this returns the raw service result and never consults the
				// base implementation.
				return bRes;
			}
			catch(Exception e)
			{
				if(bActEx)
				{
					objActEx.PreProcess2_ErrHdlr(ref htContextItems, ref e);
				}
				FillMessageObject("hrmsrehub : EndPreProcess2()","ILBO0012", e.Message);
				throw new Exception(e.Message, e);	
			}
		}
		
		public override bool PreProcess3()
		{
			bool bRes=false;
			try
			{
				if(bActEx)
				{
					objActEx.PreProcess3_Start(ref htContextItems);
				}

				// Unlike PreProcess2, this step does no data broker transfer before or after the
				// service.
				bRes = ExecuteService("rhu_rhub_srfet");

				if(bActEx)
				{
					objActEx.PreProcess3_After_ExecuteService(ref htContextItems);
				}
				
				//Do not proceed if there is no response and error message
				if(!bRes)
					return bRes;
 
				// The base result replaces the service result, and it is reached only when the
				// fetch succeeded.
				if(iEDKEIExists)
				{
					bRes = base.PreProcess3();
				}
				return bRes;
			}
			catch(Exception e)
			{
				if(bActEx)
				{
					objActEx.PreProcess3_ErrHdlr(ref htContextItems, ref e);
				}
				FillMessageObject("hrmsrehub : PreProcess3()","ILBO0013", e.Message);
				throw new Exception(e.Message, e);	
			}
		}
		
		public override IAsyncResult BeginPreProcess3(AsyncCallback cb, VWRequestState reqState)
		{
		
			try
			{
				if(bActEx)
				{
					objActEx.PreProcess3_Start(ref htContextItems);
				}

				((VWMsgRequest)reqState).ServiceName = "rhu_rhub_srfet";
				((VWMsgRequest)reqState).TransactionScope = TransactionScope.Local;
				return BeginExecuteService(cb,reqState);
			}
			catch(Exception e)
			{
				if(bActEx)
				{
					objActEx.PreProcess3_ErrHdlr(ref htContextItems, ref e);
				}
				FillMessageObject("hrmsrehub : BeginPreProcess3()","ILBO0013", e.Message);
				throw new Exception(e.Message, e);	
			}
		}

		//EndPreProcess should be override only if Begin... is called
		public override bool EndPreProcess3(IAsyncResult ar)
		{
			bool bRes=false;
			try
			{
				if(bActEx)
				{
					objActEx.PreProcess3_Start(ref htContextItems);
				}

				// Returns the service result directly, with no base call and no end hook.
				bRes = EndExecuteService(ar);

				if(bActEx)
				{
					objActEx.PreProcess3_After_ExecuteService(ref htContextItems);
				}
				return bRes;
			}
			catch(Exception e)
			{
				if(bActEx)
				{
					objActEx.PreProcess3_ErrHdlr(ref htContextItems, ref e);
				}
				FillMessageObject("hrmsrehub : EndPreProcess3()","ILBO0013", e.Message);
				throw new Exception(e.Message, e);	
			}
		}
		
		#endregion

		
		//GetContextValue should be overridden only if sContextName value should be overridden before returning.
		public override object GetContextValue(string sContextName)
		{
			try
			{
				if(bActEx)
				{
					objActEx.GetContextValue_Start(ref sContextName, ref htContextItems);
				}
				// These three names map to dedicated screen controls. For example, "ICT_PARENTOU"
				// returns the value of rvwrt_cctxt_ou. Every branch in this block returns, so a
				// recognised name never reaches the code after it.
				if(sContextName == "ICT_PARENTOU" || sContextName == "ICT_PARENTCOMPONENT" || sContextName == "ICT_LAUNCHINGOU")
				{		
					if(sContextName == "ICT_PARENTCOMPONENT")
					{
						return m_conrvwrt_cctxt_component.GetControlValue("rvwrt_cctxt_component");
					}
					if(sContextName == "ICT_PARENTOU")
					{
						return m_conrvwrt_cctxt_ou.GetControlValue("rvwrt_cctxt_ou");
					}										
					if(sContextName == "ICT_LAUNCHINGOU")
					{
						return m_conrvwrt_lctxt_ou.GetControlValue("rvwrt_lctxt_ou");
					}
				}		
				else
				{
					// Checking the key first makes an unknown name return null instead of
					// depending on the indexer's behaviour for a missing key.
					if(htContextItems.ContainsKey(sContextName))							
					{
						return htContextItems[sContextName];
					}
					else
					{
						return null;
					}
				}


				if(bActEx)
				{
					objActEx.GetContextValue_End(ref sContextName, ref htContextItems);
				}
				return null;
			}
			catch(Exception e)
			{
				if(bActEx)
				{
					objActEx.GetContextValue_ErrHdlr(ref sContextName, ref htContextItems, ref e);
				}
				FillMessageObject("hrmsrehub : GetContextValue(sContextName = \"" + sContextName + "\")","ILBO0014", e.Message);
				throw new Exception(e.Message, e);
			}
		}
			
		//SetContextValue should be overridden only if sContextValue value should be overridden before calling SetContextValue.

		public override void SetContextValue(string sContextName, object sContextValue)
		{
			try
			{
				if(bActEx)
				{
					objActEx.SetContextValue_Start(ref sContextName, ref sContextValue, ref htContextItems);
				}
				// The casts to string mean a non-string value, such as an int 5, throws and is
				// reported under ILBO0015. A null value passes through the cast.
				if(sContextName == "ICT_PARENTOU" || sContextName == "ICT_PARENTCOMPONENT" || sContextName == "ICT_LAUNCHINGOU")
				{
					if(sContextName == "ICT_PARENTCOMPONENT")
					{
						m_conrvwrt_cctxt_component.SetControlValue("rvwrt_cctxt_component",(string)sContextValue);
						return;
					}
					else if(sContextName == "ICT_PARENTOU")
					{
						m_conrvwrt_cctxt_ou.SetControlValue("rvwrt_cctxt_ou",(string)sContextValue);
						return;
					}
					else if(sContextName == "ICT_LAUNCHINGOU")
					{
						m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou",(string)sContextValue);
						return;
					}
				}		
				else
				{
					// The indexer adds the entry or overwrites it, so setting the same name twice
					// keeps only the last value.
					htContextItems[sContextName] = sContextValue;
				}

				// Only names stored in htContextItems reach the end hook, because the three
				// control-backed names return early.
				if(bActEx)
				{
					objActEx.SetContextValue_End(ref sContextName, ref sContextValue, ref htContextItems);
				}
				return;
			}
			catch(Exception e)
			{
				if(bActEx)
				{
					objActEx.SetContextValue_ErrHdlr(ref sContextName, ref sContextValue, ref htContextItems, ref e);
				}
				// The value is joined into the message as text; a null value adds nothing to the
				// string.
				FillMessageObject("hrmsrehub : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")","ILBO0015", e.Message);
				throw new Exception(e.Message, e);
			}
		}

	}
}
