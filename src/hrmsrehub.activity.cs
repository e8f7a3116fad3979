/*
 * Hands out screen objects chosen by a code string and keeps a per-activity store of context
 * values. Each screen object has two caches: a single lazily created instance used by GetILBO, and
 * a dictionary of instances keyed by index used by GetILBOEx. The matching dispose methods only
 * drop references from these caches. Codes not listed are passed to the base class. Every public
 * method reports any exception to the session's message object through FillMessageObject, then
 * rethrows it wrapped in a plain Exception.
 */
using System;
using System.Collections.Generic;
using Ramco.VW.RT.Web.Core;
namespace hrmsrehub
{
	/// <summary>
	/// Both the single-instance fields and the indexed dictionaries live on this object, so a
	/// cached screen object lasts as long as this activity instance unless a dispose method removes
	/// it.
	/// </summary>
	[Serializable]
	public class activity : CActivity
	{
		#region "ILBO Objects"
		/// <summary>
		/// Filled only on the first GetILBO call for its code, and reset to null by DisposeILBO, so
		/// the next GetILBO after that builds a new instance.
		/// </summary>
		private add_source m_oadd_source;
		/// <summary>
		/// Keys are the caller's index minus one, so index 1 is stored under key 0.
		/// </summary>
		private Dictionary<Int64, add_source> m_oadd_source_Cyclic = new Dictionary<Int64, add_source>();
		private hrmsredeta m_ohrmsredeta;
		private Dictionary<Int64, hrmsredeta> m_ohrmsredeta_Cyclic = new Dictionary<Int64, hrmsredeta>();
		private RecruitmentHub m_ohrmsrehub;
		private Dictionary<Int64, RecruitmentHub> m_ohrmsrehub_Cyclic = new Dictionary<Int64, RecruitmentHub>();
		private hrmstdactin m_ohrmstdactin;
		private Dictionary<Int64, hrmstdactin> m_ohrmstdactin_Cyclic = new Dictionary<Int64, hrmstdactin>();
		private hrmsuisbrk m_ohrmsuisbrk;
		private Dictionary<Int64, hrmsuisbrk> m_ohrmsuisbrk_Cyclic = new Dictionary<Int64, hrmsuisbrk>();
		#endregion
		#region "Context Items Collection"
		/// <summary>
		/// Shared by GetContextValue and SetContextValue, with one entry per context name.
		/// </summary>
		Dictionary<string, object> htContextItems = new Dictionary<string, object>();
		#endregion
		#region "Constructor"
		public activity()
		{
			base.ComponentName = "HRMSREHUB";
			base.ActivityName = "hrmsrehub";
		}
		#endregion
		#region "GetILBO/DisposeILBO/GetILBOEx/DisposeILBOEx"
		/// <summary>
		/// Each call for the same code returns the same cached instance until it is disposed. The
		/// code "hrmsrehub" yields a RecruitmentHub instance.
		/// </summary>
		public override IILBO GetILBO(string sILBOCode)
		{
			try {
				switch (sILBOCode) {
					case "add_source":
						if (object.ReferenceEquals(m_oadd_source, null)) {
							m_oadd_source = new add_source();
						}
						return m_oadd_source;
					case "hrmsredeta":
						if (object.ReferenceEquals(m_ohrmsredeta, null)) {
							m_ohrmsredeta = new hrmsredeta();
						}
						return m_ohrmsredeta;
					case "hrmsrehub":
						if (object.ReferenceEquals(m_ohrmsrehub, null)) {
							m_ohrmsrehub = new RecruitmentHub();
						}
						return m_ohrmsrehub;
					case "hrmstdactin":
						if (object.ReferenceEquals(m_ohrmstdactin, null)) {
							m_ohrmstdactin = new hrmstdactin();
						}
						return m_ohrmstdactin;
					case "hrmsuisbrk":
						if (object.ReferenceEquals(m_ohrmsuisbrk, null)) {
							m_ohrmsuisbrk = new hrmsuisbrk();
						}
						return m_ohrmsuisbrk;
					default:
						return base.GetILBO(sILBOCode);
				}
			} catch (Exception ex) {
				FillMessageObject("activity : GetILBO( sILBOCode = \"" + sILBOCode + "\")", "Act0001", ex.Message);
				// The original exception becomes the inner exception, but callers now see the
				// general Exception type, not the original one.
				throw new Exception(ex.Message, ex);
			}
		}

		/// <summary>
		/// Only the cached reference is cleared. Nothing is called on the object itself, and
		/// clearing an already null field has no effect.
		/// </summary>
		public override void DisposeILBO(string sILBOCode)
		{
			try {
				switch (sILBOCode) {
					case "add_source":
						if ((this.m_oadd_source != null)) {
							this.m_oadd_source = null;
						}
						break;
					case "hrmsredeta":
						if ((this.m_ohrmsredeta != null)) {
							this.m_ohrmsredeta = null;
						}
						break;
					case "hrmsrehub":
						if ((this.m_ohrmsrehub != null)) {
							this.m_ohrmsrehub = null;
						}
						break;
					case "hrmstdactin":
						if ((this.m_ohrmstdactin != null)) {
							this.m_ohrmstdactin = null;
						}
						break;
					case "hrmsuisbrk":
						if ((this.m_ohrmsuisbrk != null)) {
							this.m_ohrmsuisbrk = null;
						}
						break;
					default:
						base.DisposeILBO(sILBOCode);
						break;
				}
			} catch (Exception ex) {
				FillMessageObject("activity : DisposeILBO( sILBOCode = \"" + sILBOCode + "\")", "Act0002", ex.Message);
				throw new Exception(ex.Message, ex);
			}
		}

		public override IILBO GetILBOEx(string sILBOCode, Int64 lILBOIndex)
		{
			try {
				switch (sILBOCode) {
					case "add_source":
						// An index of 0 is still accepted and stored under key -1. Repeated calls
						// with the same index return the same instance.
						if (!m_oadd_source_Cyclic.ContainsKey(lILBOIndex - 1)) {
							m_oadd_source_Cyclic.Add(lILBOIndex - 1, new add_source());
						}
						return m_oadd_source_Cyclic[lILBOIndex - 1];
					case "hrmsredeta":
						if (!m_ohrmsredeta_Cyclic.ContainsKey(lILBOIndex - 1)) {
							m_ohrmsredeta_Cyclic.Add(lILBOIndex - 1, new hrmsredeta());
						}
						return m_ohrmsredeta_Cyclic[lILBOIndex - 1];
					case "hrmsrehub":
						if (!m_ohrmsrehub_Cyclic.ContainsKey(lILBOIndex - 1)) {
							m_ohrmsrehub_Cyclic.Add(lILBOIndex - 1, new RecruitmentHub());
						}
						return m_ohrmsrehub_Cyclic[lILBOIndex - 1];
					case "hrmstdactin":
						if (!m_ohrmstdactin_Cyclic.ContainsKey(lILBOIndex - 1)) {
							m_ohrmstdactin_Cyclic.Add(lILBOIndex - 1, new hrmstdactin());
						}
						return m_ohrmstdactin_Cyclic[lILBOIndex - 1];
					case "hrmsuisbrk":
						if (!m_ohrmsuisbrk_Cyclic.ContainsKey(lILBOIndex - 1)) {
							m_ohrmsuisbrk_Cyclic.Add(lILBOIndex - 1, new hrmsuisbrk());
						}
						return m_ohrmsuisbrk_Cyclic[lILBOIndex - 1];
					default:
						return base.GetILBOEx(sILBOCode, lILBOIndex);
				}
			} catch (Exception ex) {
				FillMessageObject("activity : GetILBOEx( sILBOCode = \"" + sILBOCode + "\")", "Act0001", ex.Message);
				throw new Exception(ex.Message, ex);
			}
		}

		public override void DisposeILBOEx(string sILBOCode, Int64 lILBOIndex)
		{
			try {
				switch (sILBOCode) {
					case "add_source":
						// A positive index removes just that entry (index 3 removes key 2), and
						// removing a missing key does nothing. Zero or a negative index clears
						// every instance for the code.
						if (lILBOIndex > 0) {
							this.m_oadd_source_Cyclic.Remove(lILBOIndex - 1);
						} else {
							this.m_oadd_source_Cyclic.Clear();
						}
						break;
					case "hrmsredeta":
						if (lILBOIndex > 0) {
							this.m_ohrmsredeta_Cyclic.Remove(lILBOIndex - 1);
						} else {
							this.m_ohrmsredeta_Cyclic.Clear();
						}
						break;
					case "hrmsrehub":
						if (lILBOIndex > 0) {
							this.m_ohrmsrehub_Cyclic.Remove(lILBOIndex - 1);
						} else {
							this.m_ohrmsrehub_Cyclic.Clear();
						}
						break;
					case "hrmstdactin":
						if (lILBOIndex > 0) {
							this.m_ohrmstdactin_Cyclic.Remove(lILBOIndex - 1);
						} else {
							this.m_ohrmstdactin_Cyclic.Clear();
						}
						break;
					case "hrmsuisbrk":
						if (lILBOIndex > 0) {
							this.m_ohrmsuisbrk_Cyclic.Remove(lILBOIndex - 1);
						} else {
							this.m_ohrmsuisbrk_Cyclic.Clear();
						}
						break;
					default:
						base.DisposeILBOEx(sILBOCode, lILBOIndex);
						break;
				}
			} catch (Exception ex) {
				FillMessageObject("activity : DisposeILBOEx( sILBOCode = \"" + sILBOCode + "\")", "Act0002", ex.Message);
				throw new Exception(ex.Message, ex);
			}
		}
		#endregion
		#region "Context Items - Get/Set Methods"
		public override object GetContextValue(string sContextName)
		{
			try {
				// An unknown name makes the indexer throw KeyNotFoundException, which is reported
				// as Act0003 and rethrown.
				return htContextItems[sContextName];
			} catch (Exception ex) {
				FillMessageObject("activity : GetContextValue(sContextName = \"" + sContextName + "\")", "Act0003", ex.Message);
				throw new Exception(ex.Message, ex);
			}
		}

		public override void SetContextValue(string sContextName, object sContextValue)
		{
			try {
				// Setting an existing name overwrites its value, while a null name throws and is
				// reported as Act0004.
				htContextItems[sContextName] = sContextValue;
			} catch (Exception ex) {
				FillMessageObject("activity : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "Act0004", ex.Message);
				throw new Exception(ex.Message, ex);
			}
		}
		#endregion
		#region "Message Object"
		private void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
		{
			try {
				// If there is no current HTTP context or no session manager, the resulting
				// exception is swallowed. The caller's own rethrow still happens.
				ISessionManager oISessionManager = System.Web.HttpContext.Current.Session["SessionManager"] as ISessionManager;
				IMessage oIMessage = oISessionManager.GetMessageObject();
				oIMessage.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
			} catch (Exception) {
				//do nothing under any exception
			}
		}
		#endregion
	}
}
