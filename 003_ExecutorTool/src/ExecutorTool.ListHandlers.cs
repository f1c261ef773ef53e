/*
 * Handles the listing tabs of the executor form: open prescriptions, reservations, RIDs in
 * process, RID history, prescription status, get-and-mark-as-delivered and mandates. Each listing
 * builds a parameter object from its tab's text boxes, wraps the tab's page counter in a java
 * BigInteger, sends it through GetRecipeModule().getData, and writes the returned items into a
 * grid or a rich text box. Each tab keeps its own page counter field. Previous handlers raise it
 * and Next handlers lower it, and for most tabs Next is turned off at page 0. The Previous buttons
 * follow the result's hasMoreResults flag. Button handlers use the Visual Basic runtime error
 * pattern, which shows a failure through showError and re-enables the tab's buttons. The
 * reservations and relations results stay in form fields so that later grid clicks can read them.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using be.business.connector.core.exceptions;
using be.business.connector.core.utils;
using be.business.connector.recipe.executor;
using be.business.connector.recipe.executor.domain;
using be.recipe.services.core;
using be.recipe.services.executor;
using ExecutorTool.My;

namespace ExecutorTool
{
    public partial class ExecutorTool : Form
    {
        /// <summary>
        /// Goes one page further back by raising the counter. After the increment, Next is turned
        /// off only when the counter lands on 0 (coming from -1) and turned on otherwise, and then
        /// that page is fetched.
        /// </summary>
        private void PreviousMonthButton_Click(object sender, EventArgs e)
        {
            // Resets the Visual Basic Err object so an earlier error is not reported. The catch
            // first sets Err from the exception so that Information.Err() can pass it to
            // showError, then clears it again. That order is needed because Information.Err()
            // reads what SetProjectError stored.
            ProjectData.ClearProjectError();
            try
            {
                // The checked arithmetic throws OverflowException at int.MaxValue instead of
                // wrapping to a negative page, and the catch below shows that error.
                listOpenPrescriptionsListPageNumber = checked(listOpenPrescriptionsListPageNumber + 1);
                if (listOpenPrescriptionsListPageNumber == 0)
                    NextPageButton.Enabled = false;
                else
                    NextPageButton.Enabled = true;
                // GetOpenPrescriptionsList has no catch of its own, so service, decryption and
                // formatting failures inside it end up in this catch.
                GetOpenPrescriptionsList();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                showError(Information.Err());
                // GetOpenPrescriptionsList disables its buttons before calling the service. This
                // line turns them back on after a failure, which would otherwise leave them
                // disabled.
                EnableGetOpenPrescriptionsListButtons();
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Moves one page toward the newest page by lowering the counter, for example from page 2
        /// to page 1, then refetches.
        /// </summary>
        private void NextMonthButton_Click(object sender, EventArgs e)
        {
            ProjectData.ClearProjectError();
            try
            {
                listOpenPrescriptionsListPageNumber = checked(listOpenPrescriptionsListPageNumber - 1);
                GetOpenPrescriptionsList();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                showError(Information.Err());
                EnableGetOpenPrescriptionsListButtons();
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Converts the combo box text through ReasonBreakTheGlass.valueOf. Any exception, such as
        /// text that matches no value, is swallowed and null is returned, so the caller sends a
        /// BreakTheGlass with a null reason instead of failing.
        /// </summary>
        private ReasonBreakTheGlass translateReasonBreakTheGlass(string text)
        {
            ProjectData.ClearProjectError();
            ReasonBreakTheGlass result;
            try
            {
                result = ReasonBreakTheGlass.valueOf(text);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                result = null;
                ProjectData.ClearProjectError();
            }
            return result;
        }

        /// <summary>
        /// Fetches one page of open prescriptions for the patient and mandate holder typed on the
        /// tab and fills the grid with one row per prescription. The result is also stored in the
        /// ListOpenPrescriptionsResult field and returned. Errors are not caught here; they go to
        /// the calling handler.
        /// </summary>
        public ListOpenPrescriptionsResult GetOpenPrescriptionsList()
        {
            // The buttons stay disabled during the call and are turned back on at the end only on
            // success. On failure, the caller's catch turns them on.
            DisableGetOpenPrescriptionsListButtons();
            ListOpenPrescriptionsPageNumberLabel.Text =
                "Page: " + Conversions.ToString(listOpenPrescriptionsListPageNumber);
            var listOpenPrescriptionsParam = new ListOpenPrescriptionsParam();
            var page = new Page();
            // Page.setPageNumber takes a java BigInteger, so the int counter is converted; a
            // counter of 3 is sent as page 3.
            var page_num = java.math.BigInteger.valueOf(listOpenPrescriptionsListPageNumber);
            page.setPageNumber(page_num);
            listOpenPrescriptionsParam.setPage(page);
            listOpenPrescriptionsParam.setPatientId(ListOpenPrescriptionsPatientIdTextBox.Text);
            listOpenPrescriptionsParam.setMandateHolderId(ListOpenPrescriptionsMandateHolderTextBox.Text);
            // A BreakTheGlass is attached only when a reason is chosen. With an empty combo box,
            // none is sent and the free-text reason box is ignored.
            if (!string.IsNullOrEmpty(ListOpenPrescriptionsBreakTheGlassComboBox.Text))
            {
                var breakTheGlass = new BreakTheGlass();
                breakTheGlass.setReasonBreakTheGlass(
                    translateReasonBreakTheGlass(ListOpenPrescriptionsBreakTheGlassComboBox.Text));
                breakTheGlass.setOtherReasonBreakTheGlass(ListOpenPrescriptionsBreakTheGlassTextBox.Text);
                listOpenPrescriptionsParam.setBreakTheGlass(breakTheGlass);
            }

            // The grid is cleared before the call so that a failing call leaves an empty grid
            // rather than the rows of the previous page.
            GetOpenPrescriptionsListView.Rows.Clear();
            ListOpenPrescriptionsResult = GetRecipeModule().getData(listOpenPrescriptionsParam);

            //decrypt prescription for non Hospital call.
            if (PropertyHandler.getInstance().getProperty("sessionmanager.holderofkey.keystore").Contains("HOSPITAL")) { }
            else ListOpenPrescriptionsResult = GetRecipeModule().decryptListOpenPrescriptionsResult(ListOpenPrescriptionsResult);
            // A null prescriptions list leaves the grid empty, because it was cleared above.
            if (ListOpenPrescriptionsResult.getPrescriptions() != null)
            {
                // num is the last index. A list of 3 items gives num 2, so the loop runs for 0, 1
                // and 2; an empty list gives -1, so the loop does not run.
                int num = checked(ListOpenPrescriptionsResult.getPrescriptions().size() - 1);
                for (int i = 0; i <= num; i = checked(i + 1))
                {
                    // get(i) returns a plain object, so it is cast through object to the executor
                    // prescription type.
                    var getPrescription = (GetOpenPrescriptionForExecutor)(object)ListOpenPrescriptionsResult
                        .getPrescriptions().get(i);
                    var dateformat = "yyyy-MM-dd";
                    var SimpleDateFormat = new java.text.SimpleDateFormat(dateformat);
                    var ExpirationDate = getPrescription.getExpirationDate();
                    var exDate = "";
                    // A missing expiration date gives an empty cell. The creation date on the next
                    // lines is formatted without a null check.
                    if (ExpirationDate != null) exDate = SimpleDateFormat.format(ExpirationDate.getTime());
                    // The status is shown as the name of its enum constant.
                    var resultvalue = getPrescription.getPrescriptionStatus().name();
                    // The values go in the grid's column order: RID, prescriber, creation date,
                    // expiration date, status and vision. A change in the grid's columns must be
                    // matched here.
                    GetOpenPrescriptionsListView.Rows.Add(getPrescription.getRid(), getPrescription.getPrescriberId(),
                        SimpleDateFormat.format(getPrescription.getCreationDate().getTime()), exDate, resultvalue,
                        getPrescription.getVision());
                    // Previous becomes available when the service reports more results, meaning an
                    // older page exists. This is set inside the loop for each row.
                    if (ListOpenPrescriptionsResult.getHasMoreResults().booleanValue())
                        PreviousPageButton.Enabled = true;
                    else
                        PreviousPageButton.Enabled = false;
                }
            }

            EnableGetOpenPrescriptionsListButtons();
            return ListOpenPrescriptionsResult;
        }

        /// <summary>
        /// Lowers the reservations page counter by one toward the newest page and reloads the list.
        /// </summary>
        private void listReservationsNextPageButton_Click(object sender, EventArgs e)
        {
            ProjectData.ClearProjectError();
            try
            {
                // The checked arithmetic throws at int.MinValue, and the catch shows the error and
                // turns all reservation buttons back on.
                listReservationsListPageNumber = checked(listReservationsListPageNumber - 1);
                ListReservations();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                showError(Information.Err());
                EnableListReservationsButtons();
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Raises the reservations page counter by one to move to an older page and reloads the
        /// list.
        /// </summary>
        private void listReservationsPreviousPageButton_Click(object sender, EventArgs e)
        {
            ProjectData.ClearProjectError();
            try
            {
                listReservationsListPageNumber = checked(listReservationsListPageNumber + 1);
                ListReservations();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                showError(Information.Err());
                // EnableListReservationsButtons turns all three buttons on, whatever the page
                // number or hasMoreResults flag.
                EnableListReservationsButtons();
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Reloads the reservations at the current page counter. The counter is not reset to 0.
        /// </summary>
        private void GetReservationsButton_Click(object sender, EventArgs e)
        {
            ProjectData.ClearProjectError();
            try
            {
                ListReservations();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                showError(Information.Err());
                // Only the Get button is re-enabled here. The page buttons stay as
                // DisableListReservationsButtons left them.
                GetReservationsButton.Enabled = true;
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Fetches one page of reservations, optionally from a start date, decrypts it, fills the
        /// grid with one row per item and sets the paging buttons. The result is kept in
        /// ListReservationsResult, which the cell-click handler searches later.
        /// </summary>
        public object ListReservations()
        {
            ListReservationsDataGridView.Rows.Clear();
            DisableListReservationsButtons();
            ListReservationsPageNumberLabel.Text =
                "Page: " + Conversions.ToString(listReservationsListPageNumber);

            // Despite its name, this variable holds the ListReservationsParam.
            var listOpenPrescriptionsParam = new ListReservationsParam();

            var page = new Page();
            var page_num = java.math.BigInteger.valueOf(listReservationsListPageNumber);
            page.setPageNumber(page_num);
            listOpenPrescriptionsParam.setPage(page);
            listOpenPrescriptionsParam.setMandateHolderId(ReservationsMandateHolderIdTextBox.Text);
            // A start date is sent only while the checkbox is unchecked. When it is checked, the
            // service gets no start date.
            if (DisableCalendarCheckbox.Checked == false)
            {
                var inputdate = SelectedListReservationsStartDateLabel.Text;
                // An empty label means no date was picked. Today's date, formatted as dd/MM/yyyy,
                // is then written to the label and the calendar is hidden, so later calls reuse
                // that same date.
                if (string.IsNullOrEmpty(inputdate))
                {
                    var StartDateTime = java.util.Calendar.getInstance();

                    var dateformattxt = "dd/MM/yyyy";
                    var SimpleDateFormat = new java.text.SimpleDateFormat(dateformattxt);
                    inputdate = SimpleDateFormat.format(StartDateTime.getTime());
                    SelectedListReservationsStartDateLabel.Text = inputdate;
                    listReservationStartDate.Visible = false;
                }

                // The fixed time part makes the text match the dd/MM/yyyy hh:mm:ss pattern. Label
                // text in another form makes parse throw, which reaches the caller's catch.
                inputdate += " 00:00:00";
                var mystartdate = java.util.Calendar.getInstance();
                var dateformat = "dd/MM/yyyy hh:mm:ss";
                var SimpleDateFormat1 = new java.text.SimpleDateFormat(dateformat);
                mystartdate.setTime(SimpleDateFormat1.parse(inputdate));
                listOpenPrescriptionsParam.setStartDate(mystartdate);
            }

            // Reservations are always decrypted here; open prescriptions are decrypted only when
            // the keystore property does not contain HOSPITAL.
            ListReservationsResult = GetRecipeModule().getData(listOpenPrescriptionsParam);
            ListReservationsResult = GetRecipeModule().decryptListReservationsResult(ListReservationsResult);

            ListReservationsDataGridView.Rows.Clear();
            if (ListReservationsResult.getItems() != null)
            {
                int num = checked(ListReservationsResult.getItems().size() - 1);
                for (int i = 0; i <= num; i = checked(i + 1))
                {
                    var result = (ListReservationsResultItem)(object)ListReservationsResult.getItems().get(i);
                    // There are thirteen values in the grid's column order, and the four dates go
                    // through DateToString, so a null date shows as empty. The RID put here is
                    // what the view-reservation click compares against the stored result.
                    ListReservationsDataGridView.Rows.Add(result.getRid(), result.getPrescriberId(),
                        result.getExecutorId(), result.getPatientId(),
                        DateToString(result.getCreationDateReservation()),
                        DateToString(result.getLastUpdateReservation()),
                        DateToString(result.getCreationDate()), DateToString(result.getExpirationDate()),
                        result.getPrescriptionStatus(),
                        result.getVision(), result.getTelephoneNumber(), result.getEmailAddress(),
                        result.getContactPreference());
                }
            }
            else
            {
                ListReservationsDataGridView.Rows.Clear();
            }

            // Previous follows hasMoreResults, and Next is turned off at page 0. The user can
            // therefore page back while older pages exist but cannot page forward past the newest
            // page.
            if (ListReservationsResult.getHasMoreResults().booleanValue())
                ListReservationsPreviousPageButton.Enabled = true;
            else
                ListReservationsPreviousPageButton.Enabled = false;
            if (listReservationsListPageNumber == 0)
                ListReservationsNextPageButton.Enabled = false;
            else
                ListReservationsNextPageButton.Enabled = true;
            // Only the Get button is turned on, because EnableListReservationsButtons would
            // override the paging states set just above.
            GetReservationsButton.Enabled = true;
            return ListReservationsResult;
        }

        /// <summary>
        /// Turns on the Get, Next and Previous buttons together, without checking the page; it is
        /// used after errors.
        /// </summary>
        private void EnableListReservationsButtons()
        {
            GetReservationsButton.Enabled = true;
            ListReservationsNextPageButton.Enabled = true;
            ListReservationsPreviousPageButton.Enabled = true;
        }

        /// <summary>
        /// Turns off all three reservation buttons while a request is running.
        /// </summary>
        private void DisableListReservationsButtons()
        {
            GetReservationsButton.Enabled = false;
            ListReservationsNextPageButton.Enabled = false;
            ListReservationsPreviousPageButton.Enabled = false;
        }

        /// <summary>
        /// Clicking the shown start date brings the calendar back to pick another one.
        /// </summary>
        private void SelectedListReservationsStartDateLabel_Click(object sender, EventArgs e)
        {
            listReservationStartDate.Visible = true;
        }

        /// <summary>
        /// Writes the picked start date to the label as dd/MM/yyyy, the form ListReservations
        /// parses, and hides the calendar.
        /// </summary>
        private void listReservationStartDate_DateChanged(object sender, DateRangeEventArgs e)
        {
            SelectedListReservationsStartDateLabel.Text = listReservationStartDate.SelectionStart.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
            listReservationStartDate.Visible = false;
        }

        /// <summary>
        /// While checked, ListReservations sends no start date, so the calendar and its label are
        /// disabled.
        /// </summary>
        private void DisableCalendarCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            listReservationStartDate.Enabled = !DisableCalendarCheckbox.Checked;
            SelectedListReservationsStartDateLabel.Enabled = !DisableCalendarCheckbox.Checked;
        }

        /// <summary>
        /// Formats a java Calendar as yyyy-MM-dd and returns an empty string for null, so optional
        /// dates fill grid cells without a check.
        /// </summary>
        private string DateToString(java.util.Calendar dateValue)
        {
            var dateformat = "yyyy-MM-dd";
            var SimpleDateFormat = new java.text.SimpleDateFormat(dateformat);
            if (dateValue != null) return SimpleDateFormat.format(dateValue.getTime());

            return "";
        }

        /// <summary>
        /// Disables the buttons and loads the current page of RIDs in process. GetRidInProcess
        /// catches its own errors, so this catch sees only what escapes it.
        /// </summary>
        private void GetRidInProcessButton_Click(object sender, EventArgs e)
        {
            ProjectData.ClearProjectError();
            try
            {
                DisableGetRidInProcessButtons();

                GetRidInProcess();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                showError(Information.Err());
                EnableGetRidInProcessButtons();
                ProjectData.ClearProjectError();
            }
        }


        /// <summary>
        /// Loads one page of RIDs in process for the mandate holder into the rich text box, one RID
        /// per line. It sets Previous from hasMoreResults and leaves Get and Next to
        /// EnableGetRidInProcessButtons, and it shows its own errors.
        /// </summary>
        private void GetRidInProcess()
        {
            ProjectData.ClearProjectError();
            try
            {
                // Clears the box first so that the RIDs are appended to empty text, not to the
                // previous page's list.
                GetRidInProcessRichTextBox.Text = "";
                DisableGetRidInProcessButtons();
                var page = new Page();
                ListRidsInProcessPageNumberLabel.Text =
                    "Page: " + Conversions.ToString(listRidsInProcessPageNumber);

                // The page counter is converted to a java BigInteger, as Page.setPageNumber
                // requires.
                var page_num = java.math.BigInteger.valueOf(listRidsInProcessPageNumber);
                page.setPageNumber(page_num);
                var listRidsInProcessParam = new ListRidsInProcessParam();
                listRidsInProcessParam.setPage(page);
                listRidsInProcessParam.setMandateHolderId(ListRidsInProcessMandateHolderIdTextBox.Text);
                var listRidsInProcessResult = GetRecipeModule().getData(listRidsInProcessParam);
                if (listRidsInProcessResult.getRids() != null)
                {
                    int num = checked(listRidsInProcessResult.getRids().size() - 1);
                    for (int i = 0; i <= num; i = checked(i + 1))
                    {
                        // Each RID comes back as an object, so Visual Basic object concatenation
                        // is used to append it with a CRLF. For two RIDs r1 and r2, the box ends
                        // as "r1\r\nr2\r\n".
                        var rid = listRidsInProcessResult.getRids().get(i);
                        GetRidInProcessRichTextBox.Text = Conversions.ToString(Operators.ConcatenateObject(
                            GetRidInProcessRichTextBox.Text, Operators.ConcatenateObject(
                                Operators.ConcatenateObject("", rid), "\r\n")));
                    }
                }
                else
                {
                    // A null RID list leaves the box empty.
                    GetRidInProcessRichTextBox.Text = "";
                }

                // Previous is turned on only when the service reports an older page.
                if (listRidsInProcessResult.getHasMoreResults().booleanValue())
                    GetRidsInProcessPreviousButton.Enabled = true;
                else
                    GetRidsInProcessPreviousButton.Enabled = false;
                // This sets Get and Next only, so the Previous state chosen above stays.
                EnableGetRidInProcessButtons();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                showError(Information.Err());
                // On failure, the Get button and the page-dependent Next button come back on,
                // while Previous stays off from DisableGetRidInProcessButtons.
                EnableGetRidInProcessButtons();
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Turns off all three in-process buttons while a request is running.
        /// </summary>
        private void DisableGetRidInProcessButtons()
        {
            GetRidInProcessButton.Enabled = false;
            GetRidsInProcessPreviousButton.Enabled = false;
            GetRidsInProcessNextButton.Enabled = false;
        }

        /// <summary>
        /// Turns the Get button on and turns Next on only away from page 0. Previous is left to the
        /// caller, which sets it from hasMoreResults.
        /// </summary>
        private void EnableGetRidInProcessButtons()
        {
            GetRidInProcessButton.Enabled = true;
            if (!(listRidsInProcessPageNumber == 0))
                GetRidsInProcessNextButton.Enabled = true;
            else
                GetRidsInProcessNextButton.Enabled = false;
        }

        /// <summary>
        /// Clears the listed RIDs in process from the box.
        /// </summary>
        private void RemoveAll_Click(object sender, EventArgs e)
        {
            GetRidInProcessRichTextBox.Clear();
        }

        /// <summary>
        /// Raises the in-process page counter to show an older page. Because GetRidInProcess
        /// handles its own errors, this catch mainly sees a checked overflow of the counter.
        /// </summary>
        private void GetRidsInProcessPreviousButton_Click(object sender, EventArgs e)
        {
            ProjectData.ClearProjectError();
            try
            {
                listRidsInProcessPageNumber = checked(listRidsInProcessPageNumber + 1);
                GetRidInProcess();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                showError(Information.Err());
                EnabledListRidsHistoryButtons();
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Lowers the in-process page counter toward page 0 and reloads the list.
        /// </summary>
        private void GetRidsInProcessNextButton_Click(object sender, EventArgs e)
        {
            ProjectData.ClearProjectError();
            try
            {
                listRidsInProcessPageNumber = checked(listRidsInProcessPageNumber - 1);
                GetRidInProcess();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                showError(Information.Err());
                EnabledListRidsHistoryButtons();
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Disables the history buttons, loads the current history page and turns the buttons back
        /// on. The catch covers a failure of ListRidsHistory, which has no catch of its own.
        /// </summary>
        private void ListRidsHistoryButton_Click(object sender, EventArgs e)
        {
            ProjectData.ClearProjectError();
            try
            {
                DisabledListRidsHistoryButtons();
                ListRidsHistory();
                EnabledListRidsHistoryButtons();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                showError(Information.Err());
                EnabledListRidsHistoryButtons();
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Turns off the three history buttons while a request is running.
        /// </summary>
        private void DisabledListRidsHistoryButtons()
        {
            ListRidsHistoryButton.Enabled = false;
            ListRidsHistoryPreviousPageButton.Enabled = false;
            ListRidsHistoryNextPageButton.Enabled = false;
        }

        /// <summary>
        /// Turns the Get button on and turns Next on only away from page 0. Previous is set by
        /// ListRidsHistory from hasMoreResults.
        /// </summary>
        private void EnabledListRidsHistoryButtons()
        {
            ListRidsHistoryButton.Enabled = true;
            if (!(ListRidsHistoryPageNumber == 0))
                ListRidsHistoryNextPageButton.Enabled = true;
            else
                ListRidsHistoryNextPageButton.Enabled = false;
        }

        /// <summary>
        /// Loads one page of the patient's RID history into the rich text box as "rid: STATUS:
        /// vision" lines. It sets Previous from hasMoreResults and then restores the other buttons.
        /// Exceptions propagate to the calling handler.
        /// </summary>
        private void ListRidsHistory()
        {
            ListRidsHistoryRichTextBox.Clear();
            DisabledListRidsHistoryButtons();
            var page = new Page();
            // The label shows the page counter even though its name says month.
            ListRidsHistoryMonthLabel.Text =
                "Page: " + Conversions.ToString(ListRidsHistoryPageNumber);

            var page_num = java.math.BigInteger.valueOf(ListRidsHistoryPageNumber);
            page.setPageNumber(page_num);
            var listRidsHistoryParam = new ListRidsHistoryParam();
            listRidsHistoryParam.setPage(page);
            listRidsHistoryParam.setPatientId(ListRidsHistoryTextBox.Text);
            listRidsHistoryParam.setMandateHolderId(ListRidsHistoryMandateHolderIdTextBox.Text);
            // The checkbox chooses whether activeResults is sent as java TRUE or FALSE; a value is
            // sent either way.
            if (ListRidsHistoryCheckBox.Checked)
                listRidsHistoryParam.setActiveResults(java.lang.Boolean.TRUE);
            else
                listRidsHistoryParam.setActiveResults(java.lang.Boolean.FALSE);

            // The break-the-glass part follows the same rule as for open prescriptions: it is
            // attached only when the reason combo box is not empty.
            if (!string.IsNullOrEmpty(ListRidsHistoryBreakTheGlassComboBox.Text))
            {
                var breakTheGlass = new BreakTheGlass();
                breakTheGlass.setReasonBreakTheGlass(
                    translateReasonBreakTheGlass(ListRidsHistoryBreakTheGlassComboBox.Text));
                breakTheGlass.setOtherReasonBreakTheGlass(ListRidsHistoryBreakTheGlassTextBox.Text);
                listRidsHistoryParam.setBreakTheGlass(breakTheGlass);
            }

            // This result goes through no decryption step, unlike the open prescriptions and
            // reservations results.
            var listRidsHistoryResult = GetRecipeModule().getData(listRidsHistoryParam);
            if (listRidsHistoryResult.getItems() != null)
            {
                int num = checked(listRidsHistoryResult.getItems().size() - 1);
                for (int i = 0; i <= num; i = checked(i + 1))
                {
                    var listRidsHistoryResultItem =
                        (ListRidsHistoryResultItem)(object)listRidsHistoryResult.getItems().get(i);
                    // Each item adds one line, for example "r1: STATUS: vision" followed by CRLF,
                    // so the box builds up across the loop.
                    ListRidsHistoryRichTextBox.Text = ListRidsHistoryRichTextBox.Text
                                                      + listRidsHistoryResultItem.getRid() + ": "
                                                      + listRidsHistoryResultItem.getPrescriptionStatus().name()
                                                      + ": "
                                                      + listRidsHistoryResultItem.getVision() + "\r\n";
                }
            }
            else
            {
                // A null items list leaves the box empty.
                ListRidsHistoryRichTextBox.Clear();
            }

            if (listRidsHistoryResult.getHasMoreResults().booleanValue())
                ListRidsHistoryPreviousPageButton.Enabled = true;
            else
                ListRidsHistoryPreviousPageButton.Enabled = false;
            EnabledListRidsHistoryButtons();
        }

        /// <summary>
        /// Converts the mandate holder type combo box text through valueOf. Any exception from
        /// valueOf gives null, which GetAndMarkAsDelivered then passes to the module as the mandate
        /// holder type.
        /// </summary>
        private MandateHolderType translateMandateHolderType(string text)
        {
            ProjectData.ClearProjectError();
            MandateHolderType result;
            try
            {
                result = be.recipe.services.core.MandateHolderType.valueOf(text);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                result = null;
                ProjectData.ClearProjectError();
            }
            return result;
        }

        /// <summary>
        /// Raises the history page counter to show an older page and reloads it.
        /// </summary>
        private void ListRidsHistoryPreviousMonthButton_Click(object sender, EventArgs e)
        {
            ProjectData.ClearProjectError();
            try
            {
                ListRidsHistoryPageNumber = checked(ListRidsHistoryPageNumber + 1);
                ListRidsHistory();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                showError(Information.Err());
                EnabledListRidsHistoryButtons();
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Lowers the history page counter toward page 0 and reloads it.
        /// </summary>
        private void ListRidsHistoryNextMonthButton_Click(object sender, EventArgs e)
        {
            ProjectData.ClearProjectError();
            try
            {
                ListRidsHistoryPageNumber = checked(ListRidsHistoryPageNumber - 1);
                ListRidsHistory();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                showError(Information.Err());
                EnabledListRidsHistoryButtons();
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Asks for the status of the RID typed on the get-prescription tab, acting for the mandate
        /// holder in the id box, and shows the status name in a message box. The button is disabled
        /// during the call.
        /// </summary>
        private void GetPrescriptionStatusButton_Click(object sender, EventArgs e)
        {
            ProjectData.ClearProjectError();
            try
            {
                GetPrescriptionStatusButton.Enabled = false;
                var getPrescriptionStatusParam = new be.recipe.services.executor.GetPrescriptionStatusParam();
                getPrescriptionStatusParam.setRid(GetPrescriptionRID.Text);
                getPrescriptionStatusParam.setMandateHolderId(GetPrescriptionMandateHolderIdTextBox.Text);
                var getPrescriptionStatusResult = GetRecipeModule().getData(getPrescriptionStatusParam);
                // Calling name() on a null status throws. The catch reports that error and turns
                // the button back on.
                MessageBox.Show("PrescriptionStatus of prescription: " + GetPrescriptionRID.Text +
                                " is: " + getPrescriptionStatusResult.getPrescriptionStatus().name());
                GetPrescriptionStatusButton.Enabled = true;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                showError(Information.Err());
                GetPrescriptionStatusButton.Enabled = true;
                ProjectData.ClearProjectError();
            }
        }

        private void txtSamlToken_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Calls getAndMarkAsDelivered for the typed RID and mandate holder and fills the
        /// get-prescription boxes with the returned data. It also copies the RID and prescriber
        /// into the feedback tab and sets the feedback checkbox from the result.
        /// </summary>
        private void GetAndMarkAsDeliveredButton_Click(object sender, EventArgs e)
        {
            ProjectData.ClearProjectError();
            try
            {
                // The output boxes are cleared first so that a failed call does not leave the data
                // of the previous prescription. The date box is not cleared and is simply
                // overwritten on success.
                GetAndMarkAsDeliveredButton.Enabled = false;
                GetprescriptionContent.Clear();
                GetPrescriptionPrescriber.Clear();
                GetPrescriptionPatient.Clear();
                GetprescriptionContent.Clear();
                ExpirationDateTextBox.Clear();
                VisionTextBox.Clear();

                // The RID, mandate holder id and parsed type are passed on. The type is null when
                // the combo box text matches no value.
                var getAndMarkAsDeliveredResult = GetRecipeModule().getAndMarkAsDelivered(GetPrescriptionRID.Text,
                    GetPrescriptionMandateHolderIdTextBox.Text,
                    translateMandateHolderType(GetPrescriptionMandateHolderTypeComboBox.Text));


                // This date is shown with the java Date's own toString text, not yyyy-MM-dd like
                // the expiration date.
                GetPrescriptionDate.Text =
                    ((GetPrescriptionForExecutorResultSealed)getAndMarkAsDeliveredResult).getCreationDate().getTime()
                    .toString();
                GetPrescriptionPrescriber.Text =
                    ((GetPrescriptionForExecutorResultSealed)getAndMarkAsDeliveredResult).getPrescriberId();

                GetPrescriptionPatient.Text =
                    ((GetPrescriptionForExecutorResultSealed)getAndMarkAsDeliveredResult).getPatientId();

                // IOUtils.strConvert turns the returned prescription content into the text shown
                // in the content box.
                GetprescriptionContent.Text = IOUtils.strConvert(
                    ((GetPrescriptionForExecutorResultSealed)getAndMarkAsDeliveredResult).getPrescription());
                var dateformat = "yyyy-MM-dd";
                var SimpleDateFormat = new java.text.SimpleDateFormat(dateformat);
                var ExpirationDate = "";
                // The expiration box is written only when a date is present, and otherwise stays
                // empty from the clear above.
                if (((GetPrescriptionForExecutorResultSealed)getAndMarkAsDeliveredResult).getExpirationDate() != null)
                {
                    ExpirationDate = SimpleDateFormat.format(((GetPrescriptionForExecutorResultSealed)
                        getAndMarkAsDeliveredResult).getExpirationDate().getTime());
                    ExpirationDateTextBox.Text = ExpirationDate;
                }

                //Check Insurability
                if (Information.IsDBNull((object)getAndMarkAsDeliveredResult.getInsurabilityResponse()))
                    MessageBox.Show("No Insurability!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else txtInsurabilityOrchestration.Text = getAndMarkAsDeliveredResult.getInsurabilityResponse();

                //Check Feedback
                feedbackCheckbox.Checked = ((GetPrescriptionForExecutorResultSealed)getAndMarkAsDeliveredResult)
                    .isFeedbackAllowed().booleanValue();
                // The RID and prescriber are copied into the feedback tab so that feedback can be
                // created for this prescription without retyping them.
                CreateFeedbackRID.Text = GetPrescriptionRID.Text;
                CreateFeedbackPrescriber.Text =
                    ((GetPrescriptionForExecutorResultSealed)
                        getAndMarkAsDeliveredResult).getPrescriberId().ToString();

                // The confirmation shows the RID returned in the result, not the text from the
                // input box.
                MessageBox.Show("GetAndMarkAsDelivered executed for prescription: " +
                                ((GetPrescriptionForExecutorResultSealed)getAndMarkAsDeliveredResult).getRid());
                GetAndMarkAsDeliveredButton.Enabled = true;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                showError(Information.Err());
                GetAndMarkAsDeliveredButton.Enabled = true;
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Reloads the mandate list; any failure is shown and the list button is turned back on.
        /// </summary>
        private void ListMandatesButton_Click(object sender, EventArgs e)
        {
            ProjectData.ClearProjectError();
            try
            {
                ListMandates();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                showError(Information.Err());
                EnabledListMandatesButtons();
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Turns off the mandate list button. The try/catch reports any error from setting Enabled
        /// through showError.
        /// </summary>
        private void DisabledListMandatesButtons()
        {
            ProjectData.ClearProjectError();
            try
            {
                ListMandatesButton.Enabled = false;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                showError(Information.Err());
                EnabledListMandatesButtons();
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Turns the mandate list button back on.
        /// </summary>
        private void EnabledListMandatesButtons()
        {
            ProjectData.ClearProjectError();
            try
            {
                ListMandatesButton.Enabled = true;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                showError(Information.Err());
                EnabledListMandatesButtons();
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// ListMandates takes no page number, so this button reloads the same list.
        /// </summary>
        private void ListMandatesNextPageButton_Click(object sender, EventArgs e)
        {
            ProjectData.ClearProjectError();
            try
            {
                ListMandates();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                showError(Information.Err());
                EnabledListMandatesButtons();
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Like the next-page handler, this reloads the same unpaged list.
        /// </summary>
        private void ListMandatesPreviousPageButton_Click(object sender, EventArgs e)
        {
            ProjectData.ClearProjectError();
            try
            {
                ListMandates();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                showError(Information.Err());
                EnabledListMandatesButtons();
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Lists the relations of the mandate holder id typed on the tab, keeps the result in
        /// ListRelationsResult and fills the grid with one row per relation. Exceptions go to the
        /// calling handler.
        /// </summary>
        private void ListMandates()
        {
            DisabledListMandatesButtons();
            var listRelationsParam = new ListRelationsParam();
            listRelationsParam.setMandateHolderId(MandateHolderIdTextBox.Text);
            ListRelationsResult = GetRecipeModule().getData(listRelationsParam);
            // The grid is cleared after the service call, so a failing call keeps the rows already
            // shown.
            ListMandatesView.Rows.Clear();
            if (ListRelationsResult.getItems() != null)
            {
                int num = checked(ListRelationsResult.getItems().size() - 1);
                for (int i = 0; i <= num; i = checked(i + 1))
                {
                    var listRelationsItem = (ListRelationsItem)(object)ListRelationsResult.getItems().get(i);
                    // The row starts with the loop index and is followed by the holder id, type
                    // name, patient id, first name and last name. The select click reads the cells
                    // named MandateHolderId and MandateHolderType from these rows.
                    ListMandatesView.Rows.Add(i, listRelationsItem.getMandateHolderId(),
                        listRelationsItem.getMandateHolderType().name(), listRelationsItem.getPatientId(),
                        listRelationsItem.getPatientFirstname(),
                        listRelationsItem.getPatientLastname());
                }
            }

            EnabledListMandatesButtons();
        }


        /// <summary>
        /// The select button copies the row's mandate holder id and type into the mandate fields
        /// of every tab, so the next calls are made on behalf of that mandate holder.
        /// </summary>
        private void ListManatesView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            ProjectData.ClearProjectError();
            try
            {
                // Only clicks in the SelectMandate column act. The false argument makes the name
                // comparison binary, so it is case-sensitive.
                if (Operators.CompareString(ListMandatesView.Columns[e.ColumnIndex].Name, "SelectMandate", false) == 0)
                {
                    var row = ListMandatesView.Rows[e.RowIndex];
                    SetMandateHolder(Conversions.ToString(row.Cells["MandateHolderId"].Value),
                        Conversions.ToString(row.Cells["MandateHolderType"].Value));
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                showError(Information.Err());
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Empties the mandate fields of every tab, so the next calls are made for the user itself.
        /// </summary>
        private void ResetMandatesButton_Click(object sender, EventArgs e)
        {
            SetMandateHolder("", "");
        }

        /// <summary>
        /// Writes one mandate holder id and type into the matching fields of seven tabs: get
        /// prescription, feedback, notifications, open prescriptions, RIDs in process, RID history
        /// and reservations. A new tab that acts for a mandate holder needs its fields added here.
        /// </summary>
        private void SetMandateHolder(string mandateHolderId, string mandateHolderType)
        {
            GetPrescriptionMandateHolderIdTextBox.Text = mandateHolderId;
            CreateFeedbackMandateHolderIdTextBox.Text = mandateHolderId;
            ListNotificationMandateHolderIdTextBox.Text = mandateHolderId;
            ListOpenPrescriptionsMandateHolderTextBox.Text = mandateHolderId;
            ListRidsInProcessMandateHolderIdTextBox.Text = mandateHolderId;
            ListRidsHistoryMandateHolderIdTextBox.Text = mandateHolderId;
            ReservationsMandateHolderIdTextBox.Text = mandateHolderId;
            GetPrescriptionMandateHolderTypeComboBox.Text = mandateHolderType;
            CreateFeedbackMandateHolderTypeComboBox.Text = mandateHolderType;
            ListNotificationMandateHolderTypeComboBox.Text = mandateHolderType;
            ListOpenPrescriptionsMandateHolderTypeComboBox.Text = mandateHolderType;
            ListRidsInProcessMandateHolderTypeComboBox.Text = mandateHolderType;
            ListRidsHisotryMandateHolderTypeComboBox.Text = mandateHolderType;
            ReservationsMandateHolderTypeComboBox.Text = mandateHolderType;
        }

        /// <summary>
        /// Clicking the view column shows the prescription text of the clicked reservation in the
        /// popup dialog. The reservation is found by RID in the result kept from the last
        /// ListReservations call.
        /// </summary>
        private void ListReservationsDataGridView_CellContentClick(object sender,
            DataGridViewCellEventArgs e)
        {
            ProjectData.ClearProjectError();
            try
            {
                var colName = ListReservationsDataGridView.Columns[e.ColumnIndex].Name;
                if (Operators.CompareString(colName, "ViewReservationColumn", false) == 0)
                {
                    // The RID is read from the CurrentRow cell named ReservationsRIDColumn.
                    var value = ListReservationsDataGridView.CurrentRow.Cells["ReservationsRIDColumn"].Value;
                    // The stored result is searched rather than the grid, because the prescription
                    // content is held only in the result items.
                    if (ListReservationsResult.getItems() != null)
                    {
                        int num = checked(ListReservationsResult.getItems().size() - 1);
                        for (int i = 0; i <= num; i = checked(i + 1))
                        {
                            var result = (ListReservationsResultItem)(object)ListReservationsResult.getItems().get(i);
                            // The comparison is a binary Visual Basic object equality. Every item
                            // with a matching RID opens the dialog.
                            if (Operators.ConditionalCompareObjectEqual(result.getRid(), value, false))
                            {
                                // The prescription bytes are decoded as UTF-8, then the modal
                                // dialog is shown, which blocks the loop until it is closed.
                                global::ExecutorTool.My.MyProject.Forms.PopupDialog.richTextBoxMessage.Text =
                                    System.Text.Encoding.UTF8.GetString(result.getPrescription().getPrescription());
                                global::ExecutorTool.My.MyProject.Forms.PopupDialog.richTextBoxMessage.Refresh();
                                global::ExecutorTool.My.MyProject.Forms.PopupDialog.ShowDialog();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                showError(Information.Err());
                ProjectData.ClearProjectError();
            }
        }
    }
}
