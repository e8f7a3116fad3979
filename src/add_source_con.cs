/*
 * Writes one incoming data item into the matching control of the add_source object, overriding the
 * CILBO SetDataItem entry point. An optional extension hook sees the call first and may rewrite
 * the link, name, instance or value by reference. Two nested switches then pick the target: the
 * outer one chooses the link, and for link 337560 the inner one maps the item name either to a
 * single-value control at instance 0 or to a column of one of two grid controls at the caller's
 * row. Items that no case claims fall back to the base class when iEDKEIExists is set, and then
 * reach the closing hook. An exception is passed to the error hook, recorded through
 * FillMessageObject and rethrown wrapped.
 */
using System;
using Ramco.VW.RT.Web.Core;
using Plf.Itk.Ramco.Callout;
namespace hrmsrehub
{
internal sealed partial class add_source : CILBO
{
/// <summary>
/// sLinkID selects the link and sDataItemName the field. nInstance is the grid row; single-value
/// controls ignore it and are written at instance 0. sValue is the text stored. Nothing is
/// returned, and a handled item ends the call early, so a caller cannot tell a stored value from an
/// ignored one.
/// </summary>
public override void SetDataItem(String sLinkID, String sDataItemName, long nInstance, String sValue)
{

// Everything, the hooks included, runs inside this try. A failure in objActEx or in any control
// write therefore lands in the single catch below, which logs and rethrows.
try{
// bLinkFound is read only at the base fallback below, and nothing in this method sets it true, so
// that test turns on iEDKEIExists alone.
bool bLinkFound = false;
// Set only when the link is 337560 and the first inner switch did not handle the name. It gates
// the large name switch, so every other link goes straight to the fallback.
bool bDataItemLink = false;



// Code to ignore ezeeview
if(sLinkID == "ezeeview")
{
	// This exit comes before the start hook, so neither extension hook sees ezeeview items and no
	// value is written.
	return;
}

// hook code for pre set data actions
if(bActEx)
objActEx.SetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems);






// Switches on the link ID as SetDataItem_Start may have rewritten it, not on the caller's
// original. String case labels compare exactly, case included, and a null ID matches no label and
// takes default.
switch(sLinkID)
{

	case "337560":
		switch(sDataItemName)
		{
			// The button is a single control, written at instance 0 whatever row was passed.
			case "add_new_prof_butt":
				m_condspadd_new_prof_butt.SetControlValue("dspadd_new_prof_butt", sValue, 0);
				return;
		}
		// Reached for any other name on this link, null included, and hands the name on to the
		// second switch.
		bDataItemLink = true;
		break;
	case "0":
		// Link 0 is dropped after the start hook has run but before the end hook and the base
		// fallback, so the item is discarded with no error.
		return;
	// Unknown links leave bDataItemLink false, skip the name switch and go to the base fallback.
	default:
		break;
} // end of switch case


// Each case writes one value and returns at once. For a name handled here, the base fallback and
// SetDataItem_End are therefore not reached; only unmatched names carry on past this switch.
if(bDataItemLink)
switch(sDataItemName)
{

	// Grid cases first call SetPagedControlValue for modeflag with an empty string at row
	// nInstance, then write the value into a column picked by its string key. For example, this
	// name with nInstance 3 clears modeflag on row 3 and puts sValue in column 23 of row 3 of
	// m_conmladdsource_ext_ess_dtl.
	case "add_new_profile_edtl": 
		m_conmladdsource_ext_ess_dtl.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmladdsource_ext_ess_dtl.SetControlValue("23", sValue, nInstance);
	  	return;
	// Names ending _dtl without _ext go to m_conmlasp_grid_sec, and their _ext twins go to
	// m_conmladdsource_ext_ess_dtl one column lower. Candidate is column 3 here and 2 in the ext
	// grid, and the same one-column offset holds for delete, experience, position, resume, source
	// and status.
	case "asp_candidate_grid_dtl": 
		m_conmlasp_grid_sec.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmlasp_grid_sec.SetControlValue("3", sValue, nInstance);
	  	return;
	case "asp_candidate_grid_dtl_ext": 
		m_conmladdsource_ext_ess_dtl.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmladdsource_ext_ess_dtl.SetControlValue("2", sValue, nInstance);
	  	return;
	// Single-value controls ignore nInstance and always write instance 0, so a row number sent
	// with these names has no effect.
	case "asp_days_to_close": 
		m_condspasp_days_to_close.SetControlValue("dspasp_days_to_close", sValue, 0);
	  	return;
	case "asp_delete_grid_dtl": 
		m_conmlasp_grid_sec.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmlasp_grid_sec.SetControlValue("2", sValue, nInstance);
	  	return;
	case "asp_delete_grid_dtl_ext": 
		m_conmladdsource_ext_ess_dtl.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmladdsource_ext_ess_dtl.SetControlValue("1", sValue, nInstance);
	  	return;
	// Edit has no ext-grid twin, so column 1 of m_conmlasp_grid_sec is its only target.
	case "asp_edit_grid_dtl": 
		m_conmlasp_grid_sec.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmlasp_grid_sec.SetControlValue("1", sValue, nInstance);
	  	return;
	// Names ending _sdtl also go to m_conmlasp_grid_sec and names ending _edtl go to
	// m_conmladdsource_ext_ess_dtl. Their column keys follow no single offset, so check each case
	// on its own when a column moves.
	case "asp_emp_code_sdtl": 
		m_conmlasp_grid_sec.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmlasp_grid_sec.SetControlValue("22", sValue, nInstance);
	  	return;
	case "asp_employee_code": 
		// Employee code has three targets: this hidden control, column 22 of the grid section
		// through asp_emp_code_sdtl, and column 24 of the ext grid through asp_employeecode_edtl.
		m_conhdnasp_employee_code.SetControlValue("hdnasp_employee_code", sValue, 0);
	  	return;
	case "asp_employeecode_edtl": 
		m_conmladdsource_ext_ess_dtl.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmladdsource_ext_ess_dtl.SetControlValue("24", sValue, nInstance);
	  	return;
	case "asp_experience_grid_dtl": 
		m_conmlasp_grid_sec.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmlasp_grid_sec.SetControlValue("6", sValue, nInstance);
	  	return;
	case "asp_experience_grid_dtl_ext": 
		m_conmladdsource_ext_ess_dtl.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmladdsource_ext_ess_dtl.SetControlValue("5", sValue, nInstance);
	  	return;
	case "asp_followup_grid_dtl": 
		m_conmlasp_grid_sec.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmlasp_grid_sec.SetControlValue("9", sValue, nInstance);
	  	return;
	case "asp_guid_sdtl": 
		m_conmlasp_grid_sec.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmlasp_grid_sec.SetControlValue("27", sValue, nInstance);
	  	return;
	// The hidden_N family fills three places: hidden_N as a single control, hidden_N_sdtl as
	// column 28+N of the grid section, and hidden_N_edtl as column 29+N of the ext grid. For N =
	// 10 that gives columns 38 and 39.
	case "asp_hidden_1": 
		m_conhdnasp_hidden_1.SetControlValue("hdnasp_hidden_1", sValue, 0);
	  	return;
	case "asp_hidden_1_edtl": 
		m_conmladdsource_ext_ess_dtl.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmladdsource_ext_ess_dtl.SetControlValue("30", sValue, nInstance);
	  	return;
	case "asp_hidden_1_sdtl": 
		m_conmlasp_grid_sec.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmlasp_grid_sec.SetControlValue("29", sValue, nInstance);
	  	return;
	// hidden_10 sits between hidden_1 and hidden_2 only because the cases are sorted as text. The
	// order of case labels has no effect on which one matches.
	case "asp_hidden_10": 
		m_conhdnasp_hidden_10.SetControlValue("hdnasp_hidden_10", sValue, 0);
	  	return;
	case "asp_hidden_10_edtl": 
		m_conmladdsource_ext_ess_dtl.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmladdsource_ext_ess_dtl.SetControlValue("39", sValue, nInstance);
	  	return;
	case "asp_hidden_10_sdtl": 
		m_conmlasp_grid_sec.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmlasp_grid_sec.SetControlValue("38", sValue, nInstance);
	  	return;
	case "asp_hidden_2": 
		m_conhdnasp_hidden_2.SetControlValue("hdnasp_hidden_2", sValue, 0);
	  	return;
	case "asp_hidden_2_edtl": 
		m_conmladdsource_ext_ess_dtl.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmladdsource_ext_ess_dtl.SetControlValue("31", sValue, nInstance);
	  	return;
	case "asp_hidden_2_sdtl": 
		m_conmlasp_grid_sec.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmlasp_grid_sec.SetControlValue("30", sValue, nInstance);
	  	return;
	case "asp_hidden_3": 
		m_conhdnasp_hidden_3.SetControlValue("hdnasp_hidden_3", sValue, 0);
	  	return;
	case "asp_hidden_3_edtl": 
		m_conmladdsource_ext_ess_dtl.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmladdsource_ext_ess_dtl.SetControlValue("32", sValue, nInstance);
	  	return;
	case "asp_hidden_3_sdtl": 
		m_conmlasp_grid_sec.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmlasp_grid_sec.SetControlValue("31", sValue, nInstance);
	  	return;
	case "asp_hidden_4": 
		m_conhdnasp_hidden_4.SetControlValue("hdnasp_hidden_4", sValue, 0);
	  	return;
	case "asp_hidden_4_edtl": 
		m_conmladdsource_ext_ess_dtl.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmladdsource_ext_ess_dtl.SetControlValue("33", sValue, nInstance);
	  	return;
	case "asp_hidden_4_sdtl": 
		m_conmlasp_grid_sec.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmlasp_grid_sec.SetControlValue("32", sValue, nInstance);
	  	return;
	case "asp_hidden_5": 
		m_conhdnasp_hidden_5.SetControlValue("hdnasp_hidden_5", sValue, 0);
	  	return;
	case "asp_hidden_5_edtl": 
		m_conmladdsource_ext_ess_dtl.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmladdsource_ext_ess_dtl.SetControlValue("34", sValue, nInstance);
	  	return;
	case "asp_hidden_5_sdtl": 
		m_conmlasp_grid_sec.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmlasp_grid_sec.SetControlValue("33", sValue, nInstance);
	  	return;
	case "asp_hidden_6": 
		m_conhdnasp_hidden_6.SetControlValue("hdnasp_hidden_6", sValue, 0);
	  	return;
	case "asp_hidden_6_edtl": 
		m_conmladdsource_ext_ess_dtl.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmladdsource_ext_ess_dtl.SetControlValue("35", sValue, nInstance);
	  	return;
	case "asp_hidden_6_sdtl": 
		m_conmlasp_grid_sec.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmlasp_grid_sec.SetControlValue("34", sValue, nInstance);
	  	return;
	case "asp_hidden_7": 
		m_conhdnasp_hidden_7.SetControlValue("hdnasp_hidden_7", sValue, 0);
	  	return;
	case "asp_hidden_7_edtl": 
		m_conmladdsource_ext_ess_dtl.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmladdsource_ext_ess_dtl.SetControlValue("36", sValue, nInstance);
	  	return;
	case "asp_hidden_7_sdtl": 
		m_conmlasp_grid_sec.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmlasp_grid_sec.SetControlValue("35", sValue, nInstance);
	  	return;
	case "asp_hidden_8": 
		m_conhdnasp_hidden_8.SetControlValue("hdnasp_hidden_8", sValue, 0);
	  	return;
	case "asp_hidden_8_edtl": 
		m_conmladdsource_ext_ess_dtl.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmladdsource_ext_ess_dtl.SetControlValue("37", sValue, nInstance);
	  	return;
	case "asp_hidden_8_sdtl": 
		m_conmlasp_grid_sec.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmlasp_grid_sec.SetControlValue("36", sValue, nInstance);
	  	return;
	case "asp_hidden_9": 
		m_conhdnasp_hidden_9.SetControlValue("hdnasp_hidden_9", sValue, 0);
	  	return;
	case "asp_hidden_9_edtl": 
		m_conmladdsource_ext_ess_dtl.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmladdsource_ext_ess_dtl.SetControlValue("38", sValue, nInstance);
	  	return;
	case "asp_hidden_9_sdtl": 
		m_conmlasp_grid_sec.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmlasp_grid_sec.SetControlValue("37", sValue, nInstance);
	  	return;
	// There is no asp_hidden_guid_sdtl case; the grid section's column 27 is fed through
	// asp_guid_sdtl instead.
	case "asp_hidden_guid": 
		m_conhdnasp_hidden_guid.SetControlValue("hdnasp_hidden_guid", sValue, 0);
	  	return;
	case "asp_hidden_guid_edtl": 
		m_conmladdsource_ext_ess_dtl.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmladdsource_ext_ess_dtl.SetControlValue("40", sValue, nInstance);
	  	return;
	case "asp_mail_no_hdr": 
		m_condspasp_mail_no_hdr.SetControlValue("dspasp_mail_no_hdr", sValue, 0);
	  	return;
	case "asp_mbl_no_hdr": 
		m_condspasp_mbl_no_hdr.SetControlValue("dspasp_mbl_no_hdr", sValue, 0);
	  	return;
	case "asp_name_psn_hdr": 
		m_condspasp_name_psn_hdr.SetControlValue("dspasp_name_psn_hdr", sValue, 0);
	  	return;
	case "asp_photo_hdr": 
		m_condspasp_photo_hdr.SetControlValue("dspasp_photo_hdr", sValue, 0);
	  	return;
	// Position title reaches column 26 of the grid section through asp_pos_title_sdtl and column
	// 29 of the ext grid through asp_position_title_edtl. The two names are spelled differently,
	// so a search for one spelling misses the other.
	case "asp_pos_title_sdtl": 
		m_conmlasp_grid_sec.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmlasp_grid_sec.SetControlValue("26", sValue, nInstance);
	  	return;
	case "asp_position_dtl": 
		m_condspasp_position_dtl.SetControlValue("dspasp_position_dtl", sValue, 0);
	  	return;
	case "asp_position_grid_dtl": 
		m_conmlasp_grid_sec.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmlasp_grid_sec.SetControlValue("5", sValue, nInstance);
	  	return;
	case "asp_position_grid_dtl_ext": 
		m_conmladdsource_ext_ess_dtl.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmladdsource_ext_ess_dtl.SetControlValue("4", sValue, nInstance);
	  	return;
	case "asp_position_title": 
		m_conhdnasp_position_title.SetControlValue("hdnasp_position_title", sValue, 0);
	  	return;
	case "asp_position_title_edtl": 
		m_conmladdsource_ext_ess_dtl.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmladdsource_ext_ess_dtl.SetControlValue("29", sValue, nInstance);
	  	return;
	// prfchannel, source_basis and resume_class sit three columns apart between the grids (23/26,
	// 24/27, 25/28). profile_id is 21/25 and employee code is 22/24, though, so that gap is not a
	// rule to build on.
	case "asp_prfchannel": 
		m_conhdnasp_prfchannel.SetControlValue("hdnasp_prfchannel", sValue, 0);
	  	return;
	case "asp_prfchannel_edtl": 
		m_conmladdsource_ext_ess_dtl.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmladdsource_ext_ess_dtl.SetControlValue("26", sValue, nInstance);
	  	return;
	case "asp_prfchannel_sdtl": 
		m_conmlasp_grid_sec.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmlasp_grid_sec.SetControlValue("23", sValue, nInstance);
	  	return;
	case "asp_prof_add_hdr": 
		m_condspasp_prof_add_hdr.SetControlValue("dspasp_prof_add_hdr", sValue, 0);
	  	return;
	case "asp_prof_sub_dtl": 
		m_condspasp_prof_sub_dtl.SetControlValue("dspasp_prof_sub_dtl", sValue, 0);
	  	return;
	case "asp_profile_id": 
		m_conhdnasp_profile_id.SetControlValue("hdnasp_profile_id", sValue, 0);
	  	return;
	case "asp_profile_id_edtl": 
		m_conmladdsource_ext_ess_dtl.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmladdsource_ext_ess_dtl.SetControlValue("25", sValue, nInstance);
	  	return;
	case "asp_profile_id_sdtl": 
		m_conmlasp_grid_sec.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmlasp_grid_sec.SetControlValue("21", sValue, nInstance);
	  	return;
	case "asp_profiles_followed": 
		m_condspasp_profiles_followed.SetControlValue("dspasp_profiles_followed", sValue, 0);
	  	return;
	case "asp_required_date_hdr": 
		m_condspasp_required_date_hdr.SetControlValue("dspasp_required_date_hdr", sValue, 0);
	  	return;
	case "asp_resume_class": 
		m_conhdnasp_resume_class.SetControlValue("hdnasp_resume_class", sValue, 0);
	  	return;
	case "asp_resume_class_edtl": 
		m_conmladdsource_ext_ess_dtl.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmladdsource_ext_ess_dtl.SetControlValue("28", sValue, nInstance);
	  	return;
	case "asp_resume_class_sdtl": 
		m_conmlasp_grid_sec.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmlasp_grid_sec.SetControlValue("25", sValue, nInstance);
	  	return;
	case "asp_resume_grid_dtl": 
		m_conmlasp_grid_sec.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmlasp_grid_sec.SetControlValue("4", sValue, nInstance);
	  	return;
	case "asp_resume_grid_dtl_ext": 
		m_conmladdsource_ext_ess_dtl.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmladdsource_ext_ess_dtl.SetControlValue("3", sValue, nInstance);
	  	return;
	case "asp_rfh_ou": 
		m_conhdnasp_rfh_ou.SetControlValue("hdnasp_rfh_ou", sValue, 0);
	  	return;
	// rfh_ou, poscode, posou and rfhno use an _ext_edtl suffix for the ext grid rather than plain
	// _edtl. Callers must send that exact spelling, since matching is exact.
	case "asp_rfh_ou_ext_edtl": 
		m_conmladdsource_ext_ess_dtl.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmladdsource_ext_ess_dtl.SetControlValue("8", sValue, nInstance);
	  	return;
	case "asp_rfh_ou_sdtl": 
		m_conmlasp_grid_sec.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmlasp_grid_sec.SetControlValue("10", sValue, nInstance);
	  	return;
	case "asp_rfh_reqster_dtl": 
		m_condspasp_rfh_reqster_dtl.SetControlValue("dspasp_rfh_reqster_dtl", sValue, 0);
	  	return;
	case "asp_source_basis": 
		m_conhdnasp_source_basis.SetControlValue("hdnasp_source_basis", sValue, 0);
	  	return;
	case "asp_source_basis_edtl": 
		m_conmladdsource_ext_ess_dtl.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmladdsource_ext_ess_dtl.SetControlValue("27", sValue, nInstance);
	  	return;
	case "asp_source_basis_sdtl": 
		m_conmlasp_grid_sec.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmlasp_grid_sec.SetControlValue("24", sValue, nInstance);
	  	return;
	case "asp_source_grid_dtl": 
		m_conmlasp_grid_sec.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmlasp_grid_sec.SetControlValue("7", sValue, nInstance);
	  	return;
	case "asp_source_grid_dtl_ext": 
		m_conmladdsource_ext_ess_dtl.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmladdsource_ext_ess_dtl.SetControlValue("6", sValue, nInstance);
	  	return;
	case "asp_status_grid_dtl": 
		m_conmlasp_grid_sec.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmlasp_grid_sec.SetControlValue("8", sValue, nInstance);
	  	return;
	case "asp_status_grid_dtl_ext": 
		m_conmladdsource_ext_ess_dtl.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmladdsource_ext_ess_dtl.SetControlValue("7", sValue, nInstance);
	  	return;
	case "asphdn_deptcode": 
		m_conhdnasphdn_deptcode.SetControlValue("hdnasphdn_deptcode", sValue, 0);
	  	return;
	case "asphdn_deptcode_edtl": 
		m_conmladdsource_ext_ess_dtl.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmladdsource_ext_ess_dtl.SetControlValue("16", sValue, nInstance);
	  	return;
	case "asphdn_deptcode_sdtl": 
		m_conmlasp_grid_sec.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmlasp_grid_sec.SetControlValue("18", sValue, nInstance);
	  	return;
	case "asphdn_deptou": 
		m_conhdnasphdn_deptou.SetControlValue("hdnasphdn_deptou", sValue, 0);
	  	return;
	case "asphdn_deptou_edtl": 
		m_conmladdsource_ext_ess_dtl.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmladdsource_ext_ess_dtl.SetControlValue("15", sValue, nInstance);
	  	return;
	case "asphdn_deptou_sdtl": 
		m_conmlasp_grid_sec.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmlasp_grid_sec.SetControlValue("17", sValue, nInstance);
	  	return;
	case "asphdn_empinou": 
		m_conhdnasphdn_empinou.SetControlValue("hdnasphdn_empinou", sValue, 0);
	  	return;
	case "asphdn_empinou_edtl": 
		m_conmladdsource_ext_ess_dtl.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmladdsource_ext_ess_dtl.SetControlValue("14", sValue, nInstance);
	  	return;
	case "asphdn_empinou_sdtl": 
		m_conmlasp_grid_sec.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmlasp_grid_sec.SetControlValue("16", sValue, nInstance);
	  	return;
	// empname has no _edtl case; column 12 of the ext grid is written through
	// asphdn_enamehdn_edtl.
	case "asphdn_empname": 
		m_conhdnasphdn_empname.SetControlValue("hdnasphdn_empname", sValue, 0);
	  	return;
	case "asphdn_empname_sdtl": 
		m_conmlasp_grid_sec.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmlasp_grid_sec.SetControlValue("14", sValue, nInstance);
	  	return;
	case "asphdn_empngou": 
		m_conhdnasphdn_empngou.SetControlValue("hdnasphdn_empngou", sValue, 0);
	  	return;
	case "asphdn_empngou_edtl": 
		m_conmladdsource_ext_ess_dtl.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmladdsource_ext_ess_dtl.SetControlValue("13", sValue, nInstance);
	  	return;
	case "asphdn_empngou_sdtl": 
		m_conmlasp_grid_sec.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmlasp_grid_sec.SetControlValue("15", sValue, nInstance);
	  	return;
	case "asphdn_enamehdn_edtl": 
		m_conmladdsource_ext_ess_dtl.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmladdsource_ext_ess_dtl.SetControlValue("12", sValue, nInstance);
	  	return;
	case "asphdn_oucareerou": 
		m_conhdnasphdn_oucareerou.SetControlValue("hdnasphdn_oucareerou", sValue, 0);
	  	return;
	case "asphdn_oucareerou_edtl": 
		m_conmladdsource_ext_ess_dtl.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmladdsource_ext_ess_dtl.SetControlValue("19", sValue, nInstance);
	  	return;
	case "asphdn_oucareerou_sdtl": 
		m_conmlasp_grid_sec.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmlasp_grid_sec.SetControlValue("20", sValue, nInstance);
	  	return;
	case "asphdn_poscode": 
		m_conhdnasphdn_poscode.SetControlValue("hdnasphdn_poscode", sValue, 0);
	  	return;
	case "asphdn_poscode_ext_edtl": 
		m_conmladdsource_ext_ess_dtl.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmladdsource_ext_ess_dtl.SetControlValue("10", sValue, nInstance);
	  	return;
	case "asphdn_poscode_sdtl": 
		m_conmlasp_grid_sec.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmlasp_grid_sec.SetControlValue("12", sValue, nInstance);
	  	return;
	case "asphdn_posou": 
		m_conhdnasphdn_posou.SetControlValue("hdnasphdn_posou", sValue, 0);
	  	return;
	case "asphdn_posou_ext_edtl": 
		m_conmladdsource_ext_ess_dtl.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmladdsource_ext_ess_dtl.SetControlValue("11", sValue, nInstance);
	  	return;
	case "asphdn_posou_sdtl": 
		m_conmlasp_grid_sec.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmlasp_grid_sec.SetControlValue("13", sValue, nInstance);
	  	return;
	case "asphdn_resumeid": 
		m_conhdnasphdn_resumeid.SetControlValue("hdnasphdn_resumeid", sValue, 0);
	  	return;
	case "asphdn_resumeid_edtl": 
		m_conmladdsource_ext_ess_dtl.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmladdsource_ext_ess_dtl.SetControlValue("18", sValue, nInstance);
	  	return;
	case "asphdn_resumeid_sdtl": 
		m_conmlasp_grid_sec.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmlasp_grid_sec.SetControlValue("19", sValue, nInstance);
	  	return;
	case "asphdn_rfhno": 
		m_conhdnasphdn_rfhno.SetControlValue("hdnasphdn_rfhno", sValue, 0);
	  	return;
	case "asphdn_rfhno_ext_edtl": 
		m_conmladdsource_ext_ess_dtl.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmladdsource_ext_ess_dtl.SetControlValue("9", sValue, nInstance);
	  	return;
	case "asphdn_rfhno_sdtl": 
		m_conmlasp_grid_sec.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmlasp_grid_sec.SetControlValue("11", sValue, nInstance);
	  	return;
	// unstrou has an _edtl case but no _sdtl case, so this method cannot write it into the grid
	// section; asphdncs_ou below is the same.
	case "asphdn_unstrou": 
		m_conhdnasphdn_unstrou.SetControlValue("hdnasphdn_unstrou", sValue, 0);
	  	return;
	case "asphdn_unstrou_edtl": 
		m_conmladdsource_ext_ess_dtl.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmladdsource_ext_ess_dtl.SetControlValue("17", sValue, nInstance);
	  	return;
	case "asphdncs_ou": 
		m_conhdnasphdncs_ou.SetControlValue("hdnasphdncs_ou", sValue, 0);
	  	return;
	case "asphdncs_ou_edtl": 
		m_conmladdsource_ext_ess_dtl.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmladdsource_ext_ess_dtl.SetControlValue("20", sValue, nInstance);
	  	return;
	// csou writes the rvwrt_lctxt_ou control. That key does not follow the item name, unlike most
	// single controls here, which only add an hdn or dsp prefix.
	case "csou": 
		m_conrvwrt_lctxt_ou.SetControlValue("rvwrt_lctxt_ou", sValue, 0);
	  	return;
	case "ctxt_language": 
		m_conhdnctxt_language.SetControlValue("hdnctxt_language", sValue, 0);
	  	return;
	case "ctxt_ouinstance": 
		m_conhdnctxt_ouinstance.SetControlValue("hdnctxt_ouinstance", sValue, 0);
	  	return;
	case "ctxt_role": 
		m_conhdnctxt_role.SetControlValue("hdnctxt_role", sValue, 0);
	  	return;
	case "ctxt_service": 
		m_conhdnctxt_service.SetControlValue("hdnctxt_service", sValue, 0);
	  	return;
	case "ctxt_user": 
		m_conhdnctxt_user.SetControlValue("hdnctxt_user", sValue, 0);
	  	return;
	case "guid": 
		m_conhdnguid.SetControlValue("hdnguid", sValue, 0);
	  	return;
	case "hdn_guid": 
		m_conhdnhdn_guid.SetControlValue("hdnhdn_guid", sValue, 0);
	  	return;
	case "hdn_lnk_position_edtl": 
		m_conmladdsource_ext_ess_dtl.SetPagedControlValue("modeflag", string.Empty, nInstance);
	  	m_conmladdsource_ext_ess_dtl.SetControlValue("21", sValue, nInstance);
	  	return;
	// Single hidden controls take an hdn prefix on the item name, so an item already starting with
	// hdn, such as hdnguid, maps to the key hdnhdnguid. The doubled prefix is the real control key
	// and must match exactly.
	case "hdnbu": 
		m_conhdnhdnbu.SetControlValue("hdnhdnbu", sValue, 0);
	  	return;
	case "hdncc": 
		m_conhdnhdncc.SetControlValue("hdnhdncc", sValue, 0);
	  	return;
	case "hdncsouinstance": 
		m_conhdnhdncsouinstance.SetControlValue("hdnhdncsouinstance", sValue, 0);
	  	return;
	case "hdncustomer": 
		m_conhdnhdncustomer.SetControlValue("hdnhdncustomer", sValue, 0);
	  	return;
	case "hdnguid": 
		m_conhdnhdnguid.SetControlValue("hdnhdnguid", sValue, 0);
	  	return;
	case "hdnhguidrfsc": 
		m_conhdnhdnhguidrfsc.SetControlValue("hdnhdnhguidrfsc", sValue, 0);
	  	return;
	case "hdnhiddencontrol1": 
		m_conhdnhdnhiddencontrol1.SetControlValue("hdnhdnhiddencontrol1", sValue, 0);
	  	return;
	case "hdnhiddencontrol2": 
		m_conhdnhdnhiddencontrol2.SetControlValue("hdnhdnhiddencontrol2", sValue, 0);
	  	return;
	case "hdnhractivityrfsc": 
		m_conhdnhdnhractivityrfsc.SetControlValue("hdnhdnhractivityrfsc", sValue, 0);
	  	return;
	case "hdnhrinfoouidrfsc": 
		m_conhdnhdnhrinfoouidrfsc.SetControlValue("hdnhdnhrinfoouidrfsc", sValue, 0);
	  	return;
	case "hdnhrouidrfsc": 
		m_conhdnhdnhrouidrfsc.SetControlValue("hdnhdnhrouidrfsc", sValue, 0);
	  	return;
	case "hdnhtext1rfsc": 
		m_conhdnhdnhtext1rfsc.SetControlValue("hdnhdnhtext1rfsc", sValue, 0);
	  	return;
	case "hdnhtext2rfsc": 
		m_conhdnhdnhtext2rfsc.SetControlValue("hdnhdnhtext2rfsc", sValue, 0);
	  	return;
	case "hdnkeyfieldml1rfsc": 
		m_conhdnhdnkeyfieldml1rfsc.SetControlValue("hdnhdnkeyfieldml1rfsc", sValue, 0);
	  	return;
	case "hdnkeyfieldml2rfsc": 
		m_conhdnhdnkeyfieldml2rfsc.SetControlValue("hdnhdnkeyfieldml2rfsc", sValue, 0);
	  	return;
	case "hdnkeyfieldml3rfsc": 
		m_conhdnhdnkeyfieldml3rfsc.SetControlValue("hdnhdnkeyfieldml3rfsc", sValue, 0);
	  	return;
	case "hdnkeyfieldml4rfsc": 
		m_conhdnhdnkeyfieldml4rfsc.SetControlValue("hdnhdnkeyfieldml4rfsc", sValue, 0);
	  	return;
	case "hdnlo": 
		m_conhdnhdnlo.SetControlValue("hdnhdnlo", sValue, 0);
	  	return;
	case "hdnml1timestamprfsc": 
		m_conhdnhdnml1timestamprfsc.SetControlValue("hdnhdnml1timestamprfsc", sValue, 0);
	  	return;
	case "hdnml2timestamprfsc": 
		m_conhdnhdnml2timestamprfsc.SetControlValue("hdnhdnml2timestamprfsc", sValue, 0);
	  	return;
	case "hdnml3timestamprfsc": 
		m_conhdnhdnml3timestamprfsc.SetControlValue("hdnhdnml3timestamprfsc", sValue, 0);
	  	return;
	case "hdnml4timestamprfsc": 
		m_conhdnhdnml4timestamprfsc.SetControlValue("hdnhdnml4timestamprfsc", sValue, 0);
	  	return;
	case "hdnou": 
		m_conhdnhdnou.SetControlValue("hdnhdnou", sValue, 0);
	  	return;
	case "hdnouinstancerfsc": 
		m_conhdnhdnouinstancerfsc.SetControlValue("hdnhdnouinstancerfsc", sValue, 0);
	  	return;
	case "hdnouinstancetxtrfsc": 
		m_conhdnhdnouinstancetxtrfsc.SetControlValue("hdnhdnouinstancetxtrfsc", sValue, 0);
	  	return;
	case "hdnproject": 
		m_conhdnhdnproject.SetControlValue("hdnhdnproject", sValue, 0);
	  	return;
	case "hdnrecloc": 
		m_conhdnhdnrecloc.SetControlValue("hdnhdnrecloc", sValue, 0);
	  	return;
	case "hdnrt_stcontrol": 
		m_conhdnhdnrt_stcontrol.SetControlValue("hdnhdnrt_stcontrol", sValue, 0);
	  	return;
	case "hdnsrcloc": 
		m_conhdnhdnsrcloc.SetControlValue("hdnhdnsrcloc", sValue, 0);
	  	return;
	case "hdntimestamp": 
		m_conhdnhdntimestamp.SetControlValue("hdnhdntimestamp", sValue, 0);
	  	return;
	case "hiddencontrol1": 
		m_conhdnhiddencontrol1.SetControlValue("hdnhiddencontrol1", sValue, 0);
	  	return;
	case "hiddencontrol2": 
		m_conhdnhiddencontrol2.SetControlValue("hdnhiddencontrol2", sValue, 0);
	  	return;
	case "hiddencontrol3": 
		m_conhdnhiddencontrol3.SetControlValue("hdnhiddencontrol3", sValue, 0);
	  	return;
	case "hiddencontrol4": 
		m_conhdnhiddencontrol4.SetControlValue("hdnhiddencontrol4", sValue, 0);
	  	return;
	case "hiddencontrol5": 
		m_conhdnhiddencontrol5.SetControlValue("hdnhiddencontrol5", sValue, 0);
	  	return;
	case "hrempinfoouid": 
		m_conhdnhrempinfoouid.SetControlValue("hdnhrempinfoouid", sValue, 0);
	  	return;
	case "hrhdnouid": 
		m_conhdnhrhdnouid.SetControlValue("hdnhrhdnouid", sValue, 0);
	  	return;
	case "hrhdntext1": 
		m_conhdnhrhdntext1.SetControlValue("hdnhrhdntext1", sValue, 0);
	  	return;
	case "hrhdntext2": 
		m_conhdnhrhdntext2.SetControlValue("hdnhrhdntext2", sValue, 0);
	  	return;
	case "hrtimestamp": 
		m_conhdnhrtimestamp.SetControlValue("hdnhrtimestamp", sValue, 0);
	  	return;
	case "no_required_dtl": 
		m_condspno_required_dtl.SetControlValue("dspno_required_dtl", sValue, 0);
	  	return;
	case "oucodehide": 
		m_conhdnoucodehide.SetControlValue("hdnoucodehide", sValue, 0);
	  	return;
	case "posn_dtl": 
		m_condspposn_dtl.SetControlValue("dspposn_dtl", sValue, 0);
	  	return;
	case "posted_date_dtl": 
		m_condspposted_date_dtl.SetControlValue("dspposted_date_dtl", sValue, 0);
	  	return;
	case "prj_hdn_ctrl": 
		m_conhdnprj_hdn_ctrl.SetControlValue("hdnprj_hdn_ctrl", sValue, 0);
	  	return;
	case "srccompcode": 
		m_conhdnsrccompcode.SetControlValue("hdnsrccompcode", sValue, 0);
	  	return;
	case "txtdtformat": 
		m_conhdntxtdtformat.SetControlValue("hdntxtdtformat", sValue, 0);
	  	return;
	case "txtdtformatinthide": 
		m_conhdntxtdtformatinthide.SetControlValue("hdntxtdtformatinthide", sValue, 0);
	  	return;
	case "txttimestamp": 
		m_conhdntxttimestamp.SetControlValue("hdntxttimestamp", sValue, 0);
	  	return;
	case "vertical_line1": 
		m_condspvertical_line1.SetControlValue("dspvertical_line1", sValue, 0);
	  	return;
	case "vertical_line2": 
		m_condspvertical_line2.SetControlValue("dspvertical_line2", sValue, 0);
	  	return;
	// Unmatched names on link 337560 break out here and go on to the base fallback and the end
	// hook. This is the only path on which SetDataItem_End runs.
	default:
		break;
} // end of switch case

// Lets CILBO handle items this class did not claim, when iEDKEIExists is set. Without that flag
// such items are dropped with no error.
if(iEDKEIExists && !bLinkFound)
	base.SetDataItem(sLinkID, sDataItemName, nInstance, sValue);


// hook code for post set data actions
if(bActEx)
objActEx.SetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems);


}
catch(Exception exce)
{
// hook code for exception while set data actions
if(bActEx)
objActEx.SetDataItem_ErrHdlr(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems, ref exce);
// Records the failing call with all four arguments quoted and the code ILBO0007. Null arguments
// concatenate as empty text. exce here is whatever the error hook left in it, since the hook
// receives it by reference and may replace it.
FillMessageObject("add_source : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exce.Message);
// Wrapping in a plain Exception keeps the original as InnerException but changes the type that
// callers catch. Code upstream must inspect InnerException to learn the original kind.
throw new Exception(exce.Message, exce);
}
}
}
}
