/*
 * Declares the private state of the ExecutorTool form. It holds three object fields, four int
 * counters and three result references typed from be.recipe.services.executor, followed by fields
 * for Windows Forms controls: tab controls and pages, buttons, labels, text and rich text boxes,
 * combo boxes, check boxes, data grids and their columns, a month calendar and a progress bar. The
 * class is partial and marked DesignerGenerated, whose attribute type comes from the
 * Microsoft.VisualBasic.CompilerServices import, so every part of the same class can reach these
 * private fields. No field has an initializer and no method appears here, so each reference starts
 * as null and each int as zero until a member of the class assigns it.
 */
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;

namespace ExecutorTool
{
    [DesignerGenerated()]
    public partial class ExecutorTool : System.Windows.Forms.Form
    {

        /// <summary>
        /// These three are typed as object, so they accept any value, and members of what they hold
        /// can only be used after a cast. As uninitialized reference fields, they start as null.
        /// </summary>
        private object moduleRecipeInstance;
        private object initRecipeModule;
        private object systemInitialized;
        /// <summary>
        /// Four int counters, each starting at 0. Nothing in these declarations limits their range,
        /// so any lower or upper bound depends entirely on the code that changes them.
        /// </summary>
        private int listOpenPrescriptionsListPageNumber;
        private int listReservationsListPageNumber;
        private int ListRidsHistoryPageNumber;
        private int listRidsInProcessPageNumber;
        /// <summary>
        /// These types are written with fully qualified names, so the file needs no using directive
        /// for be.recipe.services.executor. Each field starts as null, so any read before
        /// assignment has to handle null.
        /// </summary>
        private be.recipe.services.executor.ListOpenPrescriptionsResult ListOpenPrescriptionsResult;
        private be.recipe.services.executor.ListReservationsResult ListReservationsResult;
        private be.recipe.services.executor.ListRelationsResult ListRelationsResult;

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Control fields begin here. Each is null until the class creates a control and assigns
        /// it, and any member access before that throws NullReferenceException.
        /// </summary>
        private TabPage _TabPage8;
        private TabControl _TabControl2;
        private Button _Button1;
        private Label _Label26;
        private RichTextBox _RichtxtArchivePrescriptionCommentSGUID;
        private Button _Button2;
        private Button _Button3;
        private Label _Label31;
        private RichTextBox _RichtxtArchivePrescriptionCommentDGUID;
        private Button _Button4;
        private Button _Button5;
        private Label _Label32;
        private RichTextBox _RichtxtArchivePrescriptionCommentRid;
        private Button _Button6;
        private Button _Button9;
        private Label _Label34;
        private RichTextBox _RichTextBox5;
        private Button _Button10;
        private TabPage _TabPage18;
        private TabControl _TabControl5;
        private TabPage _TabPage20;
        private Button _btnFallbackSession;
        private Label _Label35;
        private RichTextBox _txtSamlToken;
        private Button _btnCreateSession;
        private Button _LoginButton;
        private RichTextBox _LoginResponse;
        private Label _Label1;
        private Button _btnCreateFallbackSession;
        private Label _Label40;
        /// <summary>
        /// ColumnHeader is the column type of a ListView, not of a DataGridView. These eight
        /// headers therefore belong to a different kind of list control than the grid columns
        /// declared further down.
        /// </summary>
        private ColumnHeader _RIDColumnHeader;
        private ColumnHeader _RIDColumnHeader1;
        private ColumnHeader _RIDColumnHeader2;
        private ColumnHeader _StatusColumnHeader;
        private ColumnHeader _DateColumnHeader;
        private ColumnHeader _ExpirationDateColumnHeader;
        private ColumnHeader _ViewColumnHeader;
        private ColumnHeader _SelectColumnHeader;
        /// <summary>
        /// A DataGridViewTextBoxColumn shows each cell as text that can be edited unless the column
        /// or its grid is read-only.
        /// </summary>
        private DataGridViewTextBoxColumn _ExpirationDateColumn;
        private Label _Label79;
        /// <summary>
        /// Despite its name, this field is declared as a TabControl, not a TabPage, so it holds
        /// pages rather than being one.
        /// </summary>
        private TabControl _tabPage;
        private TabPage _TabPage2;
        private TextBox _ExpirationDateTextBox;
        private TextBox _GetPrescriptionPatient;
        private TextBox _GetPrescriptionPrescriber;
        private TextBox _GetPrescriptionDate;
        private TextBox _GetPrescriptionRID;
        private Label _ExpirationDateLabel;
        private Button _GetAndMarkAsDeliveredButton;
        private Button _GetPrescriptionStatusButton;
        private CheckBox _feedbackCheckbox;
        private Button _RevokeButton;
        private Button _MarkAsArchivedButton;
        private Button _MarkAsUndeliveredButton;
        private Button _MarkAsDeliveredButton;
        private Button _GetPrescriptionButton;
        private TabControl _TabControl1;
        private TabPage _TabPage5;
        private RichTextBox _GetprescriptionContent;
        private TabPage _TabPage6;
        private RichTextBox _txtInsurabilityOrchestration;
        private Label _Label6;
        private Label _Label5;
        private Label _Label4;
        private Label _Label3;
        private Label _Label2;
        private TabPage _TabPage3;
        private Button _CreateFeedbackBtn;
        private TextBox _CreateFeedbackPrescriber;
        private RichTextBox _CreateFeedbackContent;
        private TextBox _CreateFeedbackRID;
        private Label _Label9;
        private Label _Label8;
        private Button _CreateFeedbackButton;
        private Label _Label7;
        private TabPage _TabPage4;
        private Label _Label10;
        private RichTextBox _ListNotificationsResult;
        private CheckBox _ListNotificationsUnreadCheckBox;
        private Button _ListNotificationsButton;
        private TabPage _TabPage24;
        private Button _PutInProcessButton;
        private Button _NextPageButton;
        private Button _PreviousPageButton;
        private TextBox _ListOpenPrescriptionsPatientIdTextBox;
        private Label _PutInProcessPatientIDLabel;
        private ComboBox _ListOpenPrescriptionsBreakTheGlassComboBox;
        private Label _ListOpenPrescriptionsBreakTheGlassLabel;
        private TextBox _ListOpenPrescriptionsBreakTheGlassTextBox;
        /// <summary>
        /// This is one of the three DataGridView fields in the class, along with the next field and
        /// the reservations grid further down. A grid shows no rows until rows or a data source are
        /// supplied to it.
        /// </summary>
        private DataGridView _GetOpenPrescriptionsListView;
        private DataGridView _ListMandatesView;
        private Button _GetOpenPrescriptionsListButton;
        private TabPage _TabPage25;
        private RichTextBox _GetRidInProcessRichTextBox;
        private Button _GetRidInProcessButton;
        private TabPage _TabPage26;
        private RichTextBox _ListRidsHistoryRichTextBox;
        private TextBox _ListRidsHistoryTextBox;
        private Button _ListRidsHistoryButton;
        private Label _ListRidsHistoryLabel;
        private Label _ListRidsHistoryMonthLabel;
        private Label _ListRidsInProcessPageNumberLabel;
        private Button _ListRidsHistoryNextPageButton;
        private Button _ListRidsHistoryPreviousPageButton;
        private CheckBox _ListRidsHistoryCheckBox;
        private Label _ListRidsHistoryBreakTheGlassLabel;
        private ComboBox _ListRidsHistoryBreakTheGlassComboBox;
        private TextBox _ListRidsHistoryBreakTheGlassTextBox;
        private TabPage _TabPage27;
        private RichTextBox _GetAllReservationsRichTextBox;
        private Button _GetReservationsButton;
        private TabPage _TabPage28;
        private RichTextBox _ListMandatesRichTextBox;
        private Button _ListMandatesButton;
        private Label _ListMandesNextPageLabel;
        private Label _ListMandateHolderIdLabel;
        private TextBox _MandateHolderIdTextBox;
        private Button _GetRidsInProcessNextButton;
        private Button _GetRidsInProcessPreviousButton;
        private TextBox _ListOpenPrescriptionsMandateHolderTextBox;
        private Label _ListOpenPrescriptionsMandateHolderLabel;
        private DataGridView _ListReservationsDataGridView;
        private Label _ListOpenPrescriptionsPageNumberLabel;
        private Label _ListReservationsPageNumberLabel;
        private Button _ListReservationsNextPageButton;
        private Button _ListReservationsPreviousPageButton;
        /// <summary>
        /// A MonthCalendar reports its choice as a range through SelectionStart and SelectionEnd
        /// rather than as a single date value.
        /// </summary>
        private MonthCalendar _listReservationStartDate;
        private Label _ExpirtionDateLabel;
        private Label _SelectedListReservationsStartDateLabel;
        private CheckBox _DisableCalendarCheckbox;
        private TextBox _GetPrescriptionMandateHolderIdTextBox;
        private Label _Label12;
        private TextBox _CreateFeedbackMandateHolderIdTextBox;
        private Label _Label11;
        private Button _ResetMandatesButton;
        private DataGridViewTextBoxColumn _MandateHolderTypeColumn;
        private TextBox _ListNotificationMandateHolderIdTextBox;
        private Label _Label13;
        private TextBox _ListRidsInProcessMandateHolderIdTextBox;
        private Label _Label14;
        private TextBox _ListRidsHistoryMandateHolderIdTextBox;
        private Label _Label15;
        private TextBox _ReservationsMandateHolderIdTextBox;
        private Label _Label16;
        private ComboBox _GetPrescriptionMandateHolderTypeComboBox;
        private Label _Label18;
        private ComboBox _CreateFeedbackMandateHolderTypeComboBox;
        private Label _Label17;
        private ComboBox _ListNotificationMandateHolderTypeComboBox;
        private Label _Label19;
        private ComboBox _ListOpenPrescriptionsMandateHolderTypeComboBox;
        private Label _Label20;
        private ComboBox _ListRidsInProcessMandateHolderTypeComboBox;
        private Label _Label21;
        private ComboBox _ListRidsHisotryMandateHolderTypeComboBox;
        private Label _Label22;
        private ComboBox _ReservationsMandateHolderTypeComboBox;
        private Label _Label23;
        /// <summary>
        /// Text columns for grid rows. Their on-screen order follows each column's DisplayIndex
        /// within its owning grid, not the order of these declarations.
        /// </summary>
        private DataGridViewTextBoxColumn _RowId;
        private DataGridViewTextBoxColumn _MandateHolderId;
        private DataGridViewTextBoxColumn _MandateHolderType;
        private DataGridViewTextBoxColumn _PatientId;
        private DataGridViewTextBoxColumn _PatientFirstname;
        private DataGridViewTextBoxColumn _PatientLastname;
        /// <summary>
        /// A DataGridViewButtonColumn draws a clickable button in every row. Clicks on it arrive
        /// through the owning grid's CellContentClick event, not through a Button.Click handler.
        /// </summary>
        private DataGridViewButtonColumn _SelectMandate;
        private DataGridViewTextBoxColumn _ReservationsRIDColumn;
        private DataGridViewTextBoxColumn _ReservationPresciberColumn;
        private DataGridViewTextBoxColumn _ReservationExecutorColumn;
        private DataGridViewTextBoxColumn _ReservationPatientColumn;
        private DataGridViewTextBoxColumn _CreationdateReservation;
        private DataGridViewTextBoxColumn _LastUpdateReservation;
        private DataGridViewTextBoxColumn _CreationDatePrescription;
        private DataGridViewTextBoxColumn _PresccriptionExpirationDate;
        private DataGridViewTextBoxColumn _PrescriptionStatus;
        private DataGridViewTextBoxColumn _ReservationsVision;
        private DataGridViewTextBoxColumn _Telephone;
        private DataGridViewTextBoxColumn _Email;
        private DataGridViewTextBoxColumn _ContactPreference;
        /// <summary>
        /// This is a second button column. As with the one above, the click is raised on the grid,
        /// and the row index in the event arguments identifies which row was chosen.
        /// </summary>
        private DataGridViewButtonColumn _ViewReservationColumn;
        private DataGridViewTextBoxColumn _Vision;
        private Label _Label24;
        private TextBox _VisionTextBox;
        private DataGridViewTextBoxColumn _RIDColumn;
        private DataGridViewTextBoxColumn _PrescriberColumn;
        private DataGridViewTextBoxColumn _DateColumn;
        private DataGridViewTextBoxColumn _ExpirationDate;
        private DataGridViewTextBoxColumn _StatusColumn;
        private DataGridViewTextBoxColumn _ListOpenPrescriptionsVision;
        private DataGridViewButtonColumn _ViewColumn;
        /// <summary>
        /// A DataGridViewCheckBoxColumn holds one tick per row. An edit is committed only when the
        /// cell leaves edit mode or the grid commits it, so a value read right after a click can
        /// still be the old one.
        /// </summary>
        private DataGridViewCheckBoxColumn _ChkboxColumn;
        private Button _RemoveAll;
        /// <summary>
        /// A ProgressBar defaults to Minimum 0 and Maximum 100. Setting Value outside that range
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        private ProgressBar _ProgressBar1;
        private Button _GetDeliverdPrescriptionButton;

    }
}
