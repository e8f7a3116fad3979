/*
 * Runs a screen's pre-processing steps over the base class CILBO. PreProcess1 moves client data to
 * the server through the session's data broker. PreProcess2 runs service "rhu_tda_srinit" and
 * PreProcess3 runs "rhu_tda_srfet", each in a synchronous form and as a Begin/End asynchronous
 * pair. When bActEx is set, each step calls hooks on objActEx named after that step, passing
 * htContextItems by reference so the hooks can read and change the shared context. When
 * iEDKEIExists is set, the base implementation runs after the local work. Errors are logged
 * through FillMessageObject with a per-step code and then rethrown wrapped in a new Exception.
 */
using Ramco.VW.RT.Web.Core;
using System;
using Ramco.VW.RT.State;
using Ramco.VW.RT.Web.Controls;
using System.Web;
using Plf.Itk.Ramco.Callout;
using Plf.Ui.Ramco.Utility;
using Plf.Ramco.WebCallout.Interface;
namespace hrmsrehub
{
	internal sealed partial class hrmstdactin:CILBO
	{

		/// <summary>
		/// The hook gets sVariable by reference, so it can rename the variable before the base
		/// lookup. When iEDKEIExists is false the lookup is skipped and null is returned, even for
		/// known names.
		/// </summary>
		public override IGlobalVariable GetVariable(string sVariable)
		{
			try 
			{
                if (this.bActEx)
                {
                    this.objActEx.GetVariable(ref sVariable, ref this.htContextItems);
								
                }
				if (this.iEDKEIExists)
						return base.GetVariable(sVariable);
				else
					return null;
							
			}
			catch(Exception er)
			{
				this.FillMessageObject("hrmstdactin : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008",er.Message);
				// Callers receive a plain Exception with the same message, and the original
				// exception is kept as InnerException.
				throw new Exception( er.Message , er  );
			}
		}
					
		public override bool PreProcess1()
		{
			try
			{
                if (this.bActEx)
                {
                    this.objActEx.PreProcess1_Start(ref this.htContextItems);
	
                }

				IDataBroker idata;
				// The session must hold a "SessionManager" entry. If it is absent, the cast yields
				// null and GetDataBroker throws a NullReferenceException, which ends up in the
				// catch below.
				ISessionManager isess = (ISessionManager) HttpContext.Current.Session["SessionManager"];
				idata = isess.GetDataBroker ();
				// Here the client-to-server transfer runs between the Start and End hooks. Unlike
				// PreProcess2, no service call follows it.
				idata.Transfer (Ramco.VW.RT.Web.Core.TransferDirection.ClientToServer, "hrmsrehub", "hrmstdactin");
				
				if (this.bActEx)
                {
                    this.objActEx.PreProcess1_End(ref this.htContextItems);
	
                }
		
				// Without iEDKEIExists the step reports success (true) once the transfer and hooks
				// have finished.
				if (this.iEDKEIExists)
					return base.PreProcess1();
				else
					return true;
			}
			catch(Exception er)
			{
                if (this.bActEx)
                {
                    // The hook receives the exception by reference. If it replaces er, the logged
                    // message and the rethrown exception come from the replacement.
                    this.objActEx.PreProcess1_ErrHdlr(ref this.htContextItems, ref er);
	
                }

				this.FillMessageObject("hrmstdactin : PreProcess1()", "ILBO0011",er.Message);
				throw new Exception( er.Message , er  );
			}
		}
						
		public override bool PreProcess2()
		{
			bool  retVal=false;

			try
			{
				if (this.bActEx)
                {
                    this.objActEx.PreProcess2_Start(ref this.htContextItems);
	                    
                }

				IDataBroker idata;
				ISessionManager isess = (ISessionManager) HttpContext.Current.Session["SessionManager"];
				// The broker is fetched before the service runs, but it is used only after the
				// After_ExecuteService hook.
				idata = isess.GetDataBroker ();

				retVal=this.ExecuteService("rhu_tda_srinit");

				if (this.bActEx)
                {
                    this.objActEx.PreProcess2_After_ExecuteService(ref this.htContextItems);
	                    
                }
				
				// The transfer and the End hook run even when the service returned false, because
				// the false check comes after them.
				idata.Transfer (Ramco.VW.RT.Web.Core.TransferDirection.ClientToServer, "hrmsrehub", "hrmstdactin");
				
				if (this.bActEx)
                {
                    this.objActEx.PreProcess2_End(ref this.htContextItems);
	                    
                }
				
				if (retVal==false)
				{
					return retVal;
				}
				// As in PreProcess3, the base step runs only after the initialise service succeeded,
				// and its result replaces retVal.
				if (this.iEDKEIExists)
					retVal= base.PreProcess2();
				return retVal;
			}
			catch(Exception er)
			{
                if (this.bActEx)
                {
                    this.objActEx.PreProcess2_ErrHdlr(ref this.htContextItems, ref er);
                }				   
				   
				   this.FillMessageObject("hrmstdactin : PreProcess2()", "ILBO0012",er.Message);
				throw new Exception( er.Message , er  );
			}

		}
		
		/// <summary>
		/// Only prepares the request: the service name and the transaction scope are written onto
		/// reqState, which must be a VWMsgRequest or the cast throws. The transfer and the
		/// remaining hooks run later in EndPreProcess2.
		/// </summary>
		public override IAsyncResult BeginPreProcess2(AsyncCallback cb, VWRequestState reqState)
		{
			try
			{
				if (this.bActEx)
                {
                    this.objActEx.PreProcess2_Start(ref this.htContextItems);
	                    
                }
	
				((VWMsgRequest)reqState).ServiceName= "rhu_tda_srinit";
				((VWMsgRequest)reqState).TransactionScope= TransactionType.CILBO ;

				return this.BeginExecuteService(cb, reqState);

			}
			catch(Exception er)
			{
                if (this.bActEx)
                {
                    this.objActEx.PreProcess2_ErrHdlr(ref this.htContextItems, ref er);
	                    
                }				   
				
				this.FillMessageObject("hrmstdactin : BeginPreProcess2()", "ILBO0012",er.Message);
				throw new Exception( er.Message , er  );
			}
		}
		
		/// <summary>
		/// PreProcess2_Start is called here again, so across a Begin/End pair the Start hook runs
		/// twice. This form never calls base.PreProcess2, and it returns the service result even
		/// when that result is false.
		/// </summary>
		public override bool EndPreProcess2(IAsyncResult ar)
		{
			try
			{
				if (this.bActEx)
                {
                    this.objActEx.PreProcess2_Start(ref this.htContextItems);
	                    
                }

				bool  retVal=false;
				
				IDataBroker idata;
				ISessionManager isess = (ISessionManager) HttpContext.Current.Session["SessionManager"];
				idata = isess.GetDataBroker ();
			
				retVal=this.EndExecuteService(ar);
				
				if (this.bActEx)
                {
                    this.objActEx.PreProcess2_After_ExecuteService(ref this.htContextItems);
	                    
                }
				
				// Same order as the synchronous form: service result, then the
				// After_ExecuteService hook, then the client-to-server transfer, then the End
				// hook.
				idata.Transfer (Ramco.VW.RT.Web.Core.TransferDirection.ClientToServer, "hrmsrehub", "hrmstdactin");
				
				if (this.bActEx)
                {
                    this.objActEx.PreProcess2_End(ref this.htContextItems);
	                    
                }

				return retVal;
			}
			catch(Exception er)
			{
                if (this.bActEx)
                {
                    this.objActEx.PreProcess2_ErrHdlr(ref this.htContextItems, ref er);
	                    
                }				   
				
				this.FillMessageObject("hrmstdactin : EndPreProcess2()", "ILBO0012",er.Message);
				throw new Exception( er.Message , er  );
			}
		}
				
		public override bool PreProcess3()
		{
			bool retVal=false;
			try
			{
                if (this.bActEx)
                {
                    this.objActEx.PreProcess3_Start(ref this.htContextItems);
	                    
                }

				// PreProcess3 does no data-broker transfer. Its only work is the fetch service and
				// its hooks.
				retVal=this.ExecuteService("rhu_tda_srfet");

				if (this.bActEx)
                {
                    this.objActEx.PreProcess3_After_ExecuteService(ref this.htContextItems);
	                    
                }

				// A false service result returns at once, so base.PreProcess3 runs only after a
				// successful fetch.
				if (retVal==false)
				{
					return retVal;
				}
				
				if (this.iEDKEIExists)
					retVal= base.PreProcess3();

				return retVal;
			}
			catch(Exception er)
			{
                if (this.bActEx)
                {
                    this.objActEx.PreProcess3_ErrHdlr(ref this.htContextItems, ref er);
	                    
                }				   
				   this.FillMessageObject("hrmstdactin : PreProcess3()", "ILBO0013",er.Message);
				throw new Exception( er.Message , er  );
			}
		}
		
		public override IAsyncResult BeginPreProcess3(AsyncCallback cb, VWRequestState reqState)
		{
			try
			{
				if (this.bActEx)
                {
                    this.objActEx.PreProcess3_Start(ref this.htContextItems);
	                    
                }
				
				((VWMsgRequest)reqState).ServiceName= "rhu_tda_srfet";
				((VWMsgRequest)reqState).TransactionScope= TransactionType.CILBO ;

				return this.BeginExecuteService(cb, reqState);

			}
			catch(Exception er)
			{
                if (this.bActEx)
                {
                    this.objActEx.PreProcess3_ErrHdlr(ref this.htContextItems, ref er);
	                    
                }				   
				   this.FillMessageObject("hrmstdactin : BeginPreProcess3()", "ILBO0013",er.Message);
				throw new Exception( er.Message , er  );
			}
		}
		
		/// <summary>
		/// Like EndPreProcess2, this calls the Start hook a second time, skips the base step and
		/// returns the raw service result.
		/// </summary>
		public override bool EndPreProcess3(IAsyncResult ar)
		{
			try
			{
                if (this.bActEx)
                {
                    this.objActEx.PreProcess3_Start(ref this.htContextItems);
	                    
                }

				bool  retVal=false;

				retVal=this.EndExecuteService(ar);

				if (this.bActEx)
                {
                    this.objActEx.PreProcess3_After_ExecuteService(ref this.htContextItems);
	                    
                }

				return retVal;
			}
			catch(Exception er)
			{
                if (this.bActEx)
                {
                    this.objActEx.PreProcess3_ErrHdlr(ref this.htContextItems, ref er);                    
                }

				this.FillMessageObject("hrmstdactin : EndPreProcess3()", "ILBO0013",er.Message);
				throw new Exception( er.Message , er  );
			}
		}

		
		/// <summary>
		/// The Start hook gets the name by reference, so it can redirect which context entry is
		/// read.
		/// </summary>
		public override object GetContextValue(string sContextName)
		{
			try
			{           
                if (this.bActEx)
                {
                    this.objActEx.GetContextValue_Start(ref sContextName, ref this.htContextItems);
	                    
                }

				// Apart from three reserved names, context values live only in htContextItems. A
				// name that is not present yields null, not an exception.
				if((sContextName!=("ICT_PARENTOU"))&&(sContextName!=("ICT_PARENTCOMPONENT"))&&(sContextName!=("ICT_LAUNCHINGOU")))
				{
					if(this.htContextItems.ContainsKey(sContextName)==true)
						return htContextItems[sContextName];
					else
						return null;
				}
				else if(sContextName==("ICT_PARENTCOMPONENT"))
				{
					// Reserved names are read from screen controls instead of the hashtable. For
					// example, "ICT_PARENTOU" returns the value of control "rvwrt_cctxt_ou"
					// through m_conrvwrt_cctxt_ou.
					return this.m_conrvwrt_cctxt_component.GetControlValue("rvwrt_cctxt_component");
				}
				else if(sContextName==("ICT_PARENTOU"))
				{
					return this.m_conrvwrt_cctxt_ou.GetControlValue("rvwrt_cctxt_ou");
				}
				else  if (sContextName==("ICT_LAUNCHINGOU"))
				{
					return this.m_conrvwrt_lctxt_ou.GetControlValue("rvwrt_lctxt_ou");
				}	
				
				
				if (this.bActEx)
                {
                    this.objActEx.GetContextValue_End(ref sContextName, ref this.htContextItems);
	                    
                }
 
				return null;
			}
			catch(Exception er)
			{
                if (this.bActEx)
                {
                    this.objActEx.GetContextValue_ErrHdlr(ref sContextName, ref this.htContextItems, ref er);
	                    
                }				   
				   this.FillMessageObject("hrmstdactin : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014",er.Message);
				throw new Exception( er.Message , er  );
			}
		}
		
		/// <summary>
		/// Mirrors GetContextValue. Ordinary names go into htContextItems, and the three reserved
		/// names are written to their controls.
		/// </summary>
		public override void SetContextValue(string sContextName, object sContextValue)
		{
			try
			{
                if (this.bActEx)
                {
                    this.objActEx.SetContextValue_Start(ref sContextName, ref sContextValue, ref this.htContextItems);
	                    
                }

				if((sContextName!=("ICT_PARENTOU"))&&(sContextName!=("ICT_PARENTCOMPONENT"))&&(sContextName!=("ICT_LAUNCHINGOU")))
				{
					// The indexer adds the key or overwrites an existing one, so setting the same
					// name twice keeps only the last value.
					htContextItems[sContextName]= sContextValue;
				}
				else if(sContextName==("ICT_PARENTCOMPONENT"))
				{
					// The value is cast to string. A null passes through as null, but a non-string
					// value throws InvalidCastException, which is handled by the catch.
					m_conrvwrt_cctxt_component.SetControlValue("rvwrt_cctxt_component", ((string)sContextValue));
					return;
				}
				else if(sContextName==("ICT_PARENTOU"))
				{
					m_conrvwrt_cctxt_ou.SetControlValue("rvwrt_cctxt_ou", ((string)sContextValue));
					return;
				}
				else  if (sContextName==("ICT_LAUNCHINGOU"))
				{
					m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou", ((string)sContextValue));
					return;
				}

				// Only ordinary names reach the End hook, because every reserved-name branch
				// returns before it.
				if (this.bActEx)
                {
                    this.objActEx.SetContextValue_End(ref sContextName, ref sContextValue, ref this.htContextItems);
	                    
                }
 
			}
			catch(Exception er)
			{
                if (this.bActEx)
                {
                    this.objActEx.SetContextValue_ErrHdlr(ref sContextName, ref sContextValue, ref this.htContextItems, ref er);
	                    
                }				   
				   // String concatenation turns a null sContextValue into an empty string in the
				   // log text, so logging does not fail on null values.
				   this.FillMessageObject("hrmstdactin : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015",er.Message);
				throw new Exception( er.Message , er  );
			}
		}
  
}}
