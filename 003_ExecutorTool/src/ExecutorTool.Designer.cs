namespace ExecutorTool;

public partial class ExecutorTool : global::System.Windows.Forms.Form
{
	[global::System.Diagnostics.DebuggerStepThrough()]
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExecutorTool));
		this.TabPage8 = new System.Windows.Forms.TabPage();
		this.ProgressBar1 = new System.Windows.Forms.ProgressBar();
		this.tabPage = new System.Windows.Forms.TabControl();
		this.TabPage2 = new System.Windows.Forms.TabPage();
		this.GetDeliverdPrescriptionButton = new System.Windows.Forms.Button();
		this.VisionTextBox = new System.Windows.Forms.TextBox();
		this.Label24 = new System.Windows.Forms.Label();
		this.GetPrescriptionMandateHolderTypeComboBox = new System.Windows.Forms.ComboBox();
		this.Label18 = new System.Windows.Forms.Label();
		this.GetPrescriptionMandateHolderIdTextBox = new System.Windows.Forms.TextBox();
		this.Label12 = new System.Windows.Forms.Label();
		this.ExpirationDateTextBox = new System.Windows.Forms.TextBox();
		this.GetPrescriptionPatient = new System.Windows.Forms.TextBox();
		this.GetPrescriptionPrescriber = new System.Windows.Forms.TextBox();
		this.GetPrescriptionDate = new System.Windows.Forms.TextBox();
		this.GetPrescriptionRID = new System.Windows.Forms.TextBox();
		this.ExpirationDateLabel = new System.Windows.Forms.Label();
		this.GetAndMarkAsDeliveredButton = new System.Windows.Forms.Button();
		this.GetPrescriptionStatusButton = new System.Windows.Forms.Button();
		this.feedbackCheckbox = new System.Windows.Forms.CheckBox();
		this.RevokeButton = new System.Windows.Forms.Button();
		this.MarkAsArchivedButton = new System.Windows.Forms.Button();
		this.MarkAsUndeliveredButton = new System.Windows.Forms.Button();
		this.MarkAsDeliveredButton = new System.Windows.Forms.Button();
		this.GetPrescriptionButton = new System.Windows.Forms.Button();
		this.TabControl1 = new System.Windows.Forms.TabControl();
		this.TabPage5 = new System.Windows.Forms.TabPage();
		this.GetprescriptionContent = new System.Windows.Forms.RichTextBox();
		this.TabPage6 = new System.Windows.Forms.TabPage();
		this.txtInsurabilityOrchestration = new System.Windows.Forms.RichTextBox();
		this.Label6 = new System.Windows.Forms.Label();
		this.Label5 = new System.Windows.Forms.Label();
		this.Label4 = new System.Windows.Forms.Label();
		this.Label2 = new System.Windows.Forms.Label();
		this.TabPage3 = new System.Windows.Forms.TabPage();
		this.CreateFeedbackMandateHolderTypeComboBox = new System.Windows.Forms.ComboBox();
		this.Label17 = new System.Windows.Forms.Label();
		this.CreateFeedbackMandateHolderIdTextBox = new System.Windows.Forms.TextBox();
		this.Label11 = new System.Windows.Forms.Label();
		this.CreateFeedbackBtn = new System.Windows.Forms.Button();
		this.CreateFeedbackPrescriber = new System.Windows.Forms.TextBox();
		this.CreateFeedbackContent = new System.Windows.Forms.RichTextBox();
		this.CreateFeedbackRID = new System.Windows.Forms.TextBox();
		this.Label9 = new System.Windows.Forms.Label();
		this.Label8 = new System.Windows.Forms.Label();
		this.CreateFeedbackButton = new System.Windows.Forms.Button();
		this.Label7 = new System.Windows.Forms.Label();
		this.TabPage4 = new System.Windows.Forms.TabPage();
		this.ListNotificationMandateHolderTypeComboBox = new System.Windows.Forms.ComboBox();
		this.Label19 = new System.Windows.Forms.Label();
		this.ListNotificationMandateHolderIdTextBox = new System.Windows.Forms.TextBox();
		this.Label13 = new System.Windows.Forms.Label();
		this.Label10 = new System.Windows.Forms.Label();
		this.ListNotificationsResult = new System.Windows.Forms.RichTextBox();
		this.ListNotificationsUnreadCheckBox = new System.Windows.Forms.CheckBox();
		this.ListNotificationsButton = new System.Windows.Forms.Button();
		this.TabPage24 = new System.Windows.Forms.TabPage();
		this.GetOpenPrescriptionsListView = new System.Windows.Forms.DataGridView();
		this.RIDColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.PrescriberColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.DateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.ExpirationDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.StatusColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.ListOpenPrescriptionsVision = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.ViewColumn = new System.Windows.Forms.DataGridViewButtonColumn();
		this.ChkboxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
		this.ListOpenPrescriptionsMandateHolderTypeComboBox = new System.Windows.Forms.ComboBox();
		this.Label20 = new System.Windows.Forms.Label();
		this.ListOpenPrescriptionsMandateHolderTextBox = new System.Windows.Forms.TextBox();
		this.ListOpenPrescriptionsMandateHolderLabel = new System.Windows.Forms.Label();
		this.PutInProcessButton = new System.Windows.Forms.Button();
		this.ListOpenPrescriptionsPageNumberLabel = new System.Windows.Forms.Label();
		this.NextPageButton = new System.Windows.Forms.Button();
		this.PreviousPageButton = new System.Windows.Forms.Button();
		this.ListOpenPrescriptionsPatientIdTextBox = new System.Windows.Forms.TextBox();
		this.PutInProcessPatientIDLabel = new System.Windows.Forms.Label();
		this.ListOpenPrescriptionsBreakTheGlassLabel = new System.Windows.Forms.Label();
		this.ListOpenPrescriptionsBreakTheGlassComboBox = new System.Windows.Forms.ComboBox();
		this.ListOpenPrescriptionsBreakTheGlassTextBox = new System.Windows.Forms.TextBox();
		this.GetOpenPrescriptionsListButton = new System.Windows.Forms.Button();
		this.TabPage25 = new System.Windows.Forms.TabPage();
		this.RemoveAll = new System.Windows.Forms.Button();
		this.ListRidsInProcessMandateHolderTypeComboBox = new System.Windows.Forms.ComboBox();
		this.Label21 = new System.Windows.Forms.Label();
		this.ListRidsInProcessMandateHolderIdTextBox = new System.Windows.Forms.TextBox();
		this.Label14 = new System.Windows.Forms.Label();
		this.GetRidsInProcessNextButton = new System.Windows.Forms.Button();
		this.GetRidsInProcessPreviousButton = new System.Windows.Forms.Button();
		this.GetRidInProcessRichTextBox = new System.Windows.Forms.RichTextBox();
		this.GetRidInProcessButton = new System.Windows.Forms.Button();
		this.ListRidsInProcessPageNumberLabel = new System.Windows.Forms.Label();
		this.TabPage26 = new System.Windows.Forms.TabPage();
		this.ListRidsHisotryMandateHolderTypeComboBox = new System.Windows.Forms.ComboBox();
		this.Label22 = new System.Windows.Forms.Label();
		this.ListRidsHistoryMandateHolderIdTextBox = new System.Windows.Forms.TextBox();
		this.Label15 = new System.Windows.Forms.Label();
		this.ListRidsHistoryRichTextBox = new System.Windows.Forms.RichTextBox();
		this.ListRidsHistoryTextBox = new System.Windows.Forms.TextBox();
		this.ListRidsHistoryButton = new System.Windows.Forms.Button();
		this.ListRidsHistoryLabel = new System.Windows.Forms.Label();
		this.ListRidsHistoryMonthLabel = new System.Windows.Forms.Label();
		this.ListRidsHistoryNextPageButton = new System.Windows.Forms.Button();
		this.ListRidsHistoryPreviousPageButton = new System.Windows.Forms.Button();
		this.ListRidsHistoryCheckBox = new System.Windows.Forms.CheckBox();
		this.ListRidsHistoryBreakTheGlassLabel = new System.Windows.Forms.Label();
		this.ListRidsHistoryBreakTheGlassComboBox = new System.Windows.Forms.ComboBox();
		this.ListRidsHistoryBreakTheGlassTextBox = new System.Windows.Forms.TextBox();
		this.TabPage27 = new System.Windows.Forms.TabPage();
		this.ReservationsMandateHolderTypeComboBox = new System.Windows.Forms.ComboBox();
		this.Label23 = new System.Windows.Forms.Label();
		this.ReservationsMandateHolderIdTextBox = new System.Windows.Forms.TextBox();
		this.Label16 = new System.Windows.Forms.Label();
		this.DisableCalendarCheckbox = new System.Windows.Forms.CheckBox();
		this.SelectedListReservationsStartDateLabel = new System.Windows.Forms.Label();
		this.listReservationStartDate = new System.Windows.Forms.MonthCalendar();
		this.ExpirtionDateLabel = new System.Windows.Forms.Label();
		this.ListReservationsPageNumberLabel = new System.Windows.Forms.Label();
		this.ListReservationsNextPageButton = new System.Windows.Forms.Button();
		this.ListReservationsPreviousPageButton = new System.Windows.Forms.Button();
		this.ListReservationsDataGridView = new System.Windows.Forms.DataGridView();
		this.ReservationsRIDColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.ReservationPresciberColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.ReservationExecutorColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.ReservationPatientColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.CreationdateReservation = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.LastUpdateReservation = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.CreationDatePrescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.PresccriptionExpirationDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.PrescriptionStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.Vision = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.Telephone = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.Email = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.ContactPreference = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.ViewReservationColumn = new System.Windows.Forms.DataGridViewButtonColumn();
		this.GetAllReservationsRichTextBox = new System.Windows.Forms.RichTextBox();
		this.GetReservationsButton = new System.Windows.Forms.Button();
		this.TabPage28 = new System.Windows.Forms.TabPage();
		this.ResetMandatesButton = new System.Windows.Forms.Button();
		this.MandateHolderIdTextBox = new System.Windows.Forms.TextBox();
		this.ListMandateHolderIdLabel = new System.Windows.Forms.Label();
		this.ListMandatesButton = new System.Windows.Forms.Button();
		this.ListMandesNextPageLabel = new System.Windows.Forms.Label();
		this.ListMandatesView = new System.Windows.Forms.DataGridView();
		this.RowId = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.MandateHolderId = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.MandateHolderType = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.PatientId = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.PatientFirstname = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.PatientLastname = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.SelectMandate = new System.Windows.Forms.DataGridViewButtonColumn();
		this.ListMandatesRichTextBox = new System.Windows.Forms.RichTextBox();
		this.ExpirationDateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
		this.RIDColumnHeader = new System.Windows.Forms.ColumnHeader();
		this.ExpirationDateColumnHeader = new System.Windows.Forms.ColumnHeader();
		this.ViewColumnHeader = new System.Windows.Forms.ColumnHeader();
		this.SelectColumnHeader = new System.Windows.Forms.ColumnHeader();
		this.RIDColumnHeader1 = new System.Windows.Forms.ColumnHeader();
		this.RIDColumnHeader2 = new System.Windows.Forms.ColumnHeader();
		this.StatusColumnHeader = new System.Windows.Forms.ColumnHeader();
		this.DateColumnHeader = new System.Windows.Forms.ColumnHeader();
		this.TabControl2 = new System.Windows.Forms.TabControl();
		this.TabPage18 = new System.Windows.Forms.TabPage();
		this.TabControl5 = new System.Windows.Forms.TabControl();
		this.TabPage20 = new System.Windows.Forms.TabPage();
		this.Label40 = new System.Windows.Forms.Label();
		this.btnFallbackSession = new System.Windows.Forms.Button();
		this.Label35 = new System.Windows.Forms.Label();
		this.txtSamlToken = new System.Windows.Forms.RichTextBox();
		this.btnCreateSession = new System.Windows.Forms.Button();
		this.Button1 = new System.Windows.Forms.Button();
		this.Label26 = new System.Windows.Forms.Label();
		this.RichtxtArchivePrescriptionCommentSGUID = new System.Windows.Forms.RichTextBox();
		this.Button2 = new System.Windows.Forms.Button();
		this.Button3 = new System.Windows.Forms.Button();
		this.Label31 = new System.Windows.Forms.Label();
		this.RichtxtArchivePrescriptionCommentDGUID = new System.Windows.Forms.RichTextBox();
		this.Button4 = new System.Windows.Forms.Button();
		this.Button5 = new System.Windows.Forms.Button();
		this.Label32 = new System.Windows.Forms.Label();
		this.RichtxtArchivePrescriptionCommentRid = new System.Windows.Forms.RichTextBox();
		this.Button6 = new System.Windows.Forms.Button();
		this.Button9 = new System.Windows.Forms.Button();
		this.Label34 = new System.Windows.Forms.Label();
		this.RichTextBox5 = new System.Windows.Forms.RichTextBox();
		this.Button10 = new System.Windows.Forms.Button();
		this.LoginButton = new System.Windows.Forms.Button();
		this.LoginResponse = new System.Windows.Forms.RichTextBox();
		this.Label1 = new System.Windows.Forms.Label();
		this.btnCreateFallbackSession = new System.Windows.Forms.Button();
		this.TabPage8.SuspendLayout();
		this.tabPage.SuspendLayout();
		this.TabPage2.SuspendLayout();
		this.TabControl1.SuspendLayout();
		this.TabPage5.SuspendLayout();
		this.TabPage6.SuspendLayout();
		this.TabPage3.SuspendLayout();
		this.TabPage4.SuspendLayout();
		this.TabPage24.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.GetOpenPrescriptionsListView).BeginInit();
		this.TabPage25.SuspendLayout();
		this.TabPage26.SuspendLayout();
		this.TabPage27.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.ListReservationsDataGridView).BeginInit();
		this.TabPage28.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.ListMandatesView).BeginInit();
		this.TabControl2.SuspendLayout();
		this.TabPage18.SuspendLayout();
		this.TabControl5.SuspendLayout();
		this.TabPage20.SuspendLayout();
		this.SuspendLayout();
		// 
		// TabPage8
		// 
		this.TabPage8.Controls.Add(this.ProgressBar1);
		this.TabPage8.Controls.Add(this.tabPage);
		this.TabPage8.Location = new System.Drawing.Point(4, 22);
		this.TabPage8.Name = "TabPage8";
		this.TabPage8.Size = new System.Drawing.Size(822, 506);
		this.TabPage8.TabIndex = 0;
		this.TabPage8.Text = "Recipe";
		this.TabPage8.UseVisualStyleBackColor = true;
		// 
		// ProgressBar1
		// 
		this.ProgressBar1.Location = new System.Drawing.Point(3, 491);
		this.ProgressBar1.Name = "ProgressBar1";
		this.ProgressBar1.Size = new System.Drawing.Size(822, 15);
		this.ProgressBar1.TabIndex = 2;
		// 
		// tabPage
		// 
		this.tabPage.Controls.Add(this.TabPage2);
		this.tabPage.Controls.Add(this.TabPage3);
		this.tabPage.Controls.Add(this.TabPage4);
		this.tabPage.Controls.Add(this.TabPage24);
		this.tabPage.Controls.Add(this.TabPage25);
		this.tabPage.Controls.Add(this.TabPage26);
		this.tabPage.Controls.Add(this.TabPage27);
		this.tabPage.Controls.Add(this.TabPage28);
		this.tabPage.Location = new System.Drawing.Point(3, 3);
		this.tabPage.Name = "tabPage";
		this.tabPage.SelectedIndex = 0;
		this.tabPage.Size = new System.Drawing.Size(819, 500);
		this.tabPage.TabIndex = 1;
		// 
		// TabPage2
		// 
		this.TabPage2.Controls.Add(this.GetDeliverdPrescriptionButton);
		this.TabPage2.Controls.Add(this.VisionTextBox);
		this.TabPage2.Controls.Add(this.Label24);
		this.TabPage2.Controls.Add(this.GetPrescriptionMandateHolderTypeComboBox);
		this.TabPage2.Controls.Add(this.Label18);
		this.TabPage2.Controls.Add(this.GetPrescriptionMandateHolderIdTextBox);
		this.TabPage2.Controls.Add(this.Label12);
		this.TabPage2.Controls.Add(this.ExpirationDateTextBox);
		this.TabPage2.Controls.Add(this.GetPrescriptionPatient);
		this.TabPage2.Controls.Add(this.GetPrescriptionPrescriber);
		this.TabPage2.Controls.Add(this.GetPrescriptionDate);
		this.TabPage2.Controls.Add(this.GetPrescriptionRID);
		this.TabPage2.Controls.Add(this.ExpirationDateLabel);
		this.TabPage2.Controls.Add(this.GetAndMarkAsDeliveredButton);
		this.TabPage2.Controls.Add(this.GetPrescriptionStatusButton);
		this.TabPage2.Controls.Add(this.feedbackCheckbox);
		this.TabPage2.Controls.Add(this.RevokeButton);
		this.TabPage2.Controls.Add(this.MarkAsArchivedButton);
		this.TabPage2.Controls.Add(this.MarkAsUndeliveredButton);
		this.TabPage2.Controls.Add(this.MarkAsDeliveredButton);
		this.TabPage2.Controls.Add(this.GetPrescriptionButton);
		this.TabPage2.Controls.Add(this.TabControl1);
		this.TabPage2.Controls.Add(this.Label6);
		this.TabPage2.Controls.Add(this.Label5);
		this.TabPage2.Controls.Add(this.Label4);
		this.TabPage2.Controls.Add(this.Label2);
		this.TabPage2.Location = new System.Drawing.Point(4, 22);
		this.TabPage2.Name = "TabPage2";
		this.TabPage2.Padding = new System.Windows.Forms.Padding(3);
		this.TabPage2.Size = new System.Drawing.Size(811, 474);
		this.TabPage2.TabIndex = 1;
		this.TabPage2.Text = "Get Prescription";
		this.TabPage2.UseVisualStyleBackColor = true;
		// 
		// GetDeliverdPrescriptionButton
		// 
		this.GetDeliverdPrescriptionButton.Location = new System.Drawing.Point(704, 6);
		this.GetDeliverdPrescriptionButton.Name = "GetDeliverdPrescriptionButton";
		this.GetDeliverdPrescriptionButton.Size = new System.Drawing.Size(75, 23);
		this.GetDeliverdPrescriptionButton.TabIndex = 64;
		this.GetDeliverdPrescriptionButton.Text = "Get-Deliverd";
		this.GetDeliverdPrescriptionButton.UseVisualStyleBackColor = true;
		// 
		// VisionTextBox
		// 
		this.VisionTextBox.Location = new System.Drawing.Point(50, 63);
		this.VisionTextBox.Name = "VisionTextBox";
		this.VisionTextBox.ReadOnly = true;
		this.VisionTextBox.Size = new System.Drawing.Size(100, 20);
		this.VisionTextBox.TabIndex = 63;
		// 
		// Label24
		// 
		this.Label24.AutoSize = true;
		this.Label24.Location = new System.Drawing.Point(10, 66);
		this.Label24.Name = "Label24";
		this.Label24.Size = new System.Drawing.Size(35, 13);
		this.Label24.TabIndex = 62;
		this.Label24.Text = "Vision";
		// 
		// GetPrescriptionMandateHolderTypeComboBox
		// 
		this.GetPrescriptionMandateHolderTypeComboBox.Location = new System.Drawing.Point(493, 85);
		this.GetPrescriptionMandateHolderTypeComboBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
		this.GetPrescriptionMandateHolderTypeComboBox.Name = "GetPrescriptionMandateHolderTypeComboBox";
		this.GetPrescriptionMandateHolderTypeComboBox.Size = new System.Drawing.Size(88, 21);
		this.GetPrescriptionMandateHolderTypeComboBox.TabIndex = 61;
		// 
		// Label18
		// 
		this.Label18.AutoSize = true;
		this.Label18.Location = new System.Drawing.Point(385, 88);
		this.Label18.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
		this.Label18.Name = "Label18";
		this.Label18.Size = new System.Drawing.Size(104, 13);
		this.Label18.TabIndex = 60;
		this.Label18.Text = "MandateHolderType";
		// 
		// GetPrescriptionMandateHolderIdTextBox
		// 
		this.GetPrescriptionMandateHolderIdTextBox.Location = new System.Drawing.Point(493, 60);
		this.GetPrescriptionMandateHolderIdTextBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
		this.GetPrescriptionMandateHolderIdTextBox.Name = "GetPrescriptionMandateHolderIdTextBox";
		this.GetPrescriptionMandateHolderIdTextBox.Size = new System.Drawing.Size(88, 20);
		this.GetPrescriptionMandateHolderIdTextBox.TabIndex = 57;
		// 
		// Label12
		// 
		this.Label12.AutoSize = true;
		this.Label12.Location = new System.Drawing.Point(385, 63);
		this.Label12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
		this.Label12.Name = "Label12";
		this.Label12.Size = new System.Drawing.Size(89, 13);
		this.Label12.TabIndex = 56;
		this.Label12.Text = "MandateHolderId";
		// 
		// ExpirationDateTextBox
		// 
		this.ExpirationDateTextBox.Location = new System.Drawing.Point(249, 63);
		this.ExpirationDateTextBox.Name = "ExpirationDateTextBox";
		this.ExpirationDateTextBox.ReadOnly = true;
		this.ExpirationDateTextBox.Size = new System.Drawing.Size(100, 20);
		this.ExpirationDateTextBox.TabIndex = 53;
		// 
		// GetPrescriptionPatient
		// 
		this.GetPrescriptionPatient.Location = new System.Drawing.Point(427, 31);
		this.GetPrescriptionPatient.Name = "GetPrescriptionPatient";
		this.GetPrescriptionPatient.ReadOnly = true;
		this.GetPrescriptionPatient.Size = new System.Drawing.Size(100, 20);
		this.GetPrescriptionPatient.TabIndex = 10;
		// 
		// GetPrescriptionPrescriber
		// 
		this.GetPrescriptionPrescriber.Location = new System.Drawing.Point(249, 31);
		this.GetPrescriptionPrescriber.Name = "GetPrescriptionPrescriber";
		this.GetPrescriptionPrescriber.ReadOnly = true;
		this.GetPrescriptionPrescriber.Size = new System.Drawing.Size(100, 20);
		this.GetPrescriptionPrescriber.TabIndex = 8;
		// 
		// GetPrescriptionDate
		// 
		this.GetPrescriptionDate.Location = new System.Drawing.Point(52, 31);
		this.GetPrescriptionDate.Name = "GetPrescriptionDate";
		this.GetPrescriptionDate.ReadOnly = true;
		this.GetPrescriptionDate.Size = new System.Drawing.Size(100, 20);
		this.GetPrescriptionDate.TabIndex = 6;
		// 
		// GetPrescriptionRID
		// 
		this.GetPrescriptionRID.Location = new System.Drawing.Point(52, 0);
		this.GetPrescriptionRID.Name = "GetPrescriptionRID";
		this.GetPrescriptionRID.Size = new System.Drawing.Size(100, 20);
		this.GetPrescriptionRID.TabIndex = 1;
		this.GetPrescriptionRID.Text = "BEPPA1B2C3D4";
		// 
		// ExpirationDateLabel
		// 
		this.ExpirationDateLabel.AutoSize = true;
		this.ExpirationDateLabel.Location = new System.Drawing.Point(171, 63);
		this.ExpirationDateLabel.Name = "ExpirationDateLabel";
		this.ExpirationDateLabel.Size = new System.Drawing.Size(74, 13);
		this.ExpirationDateLabel.TabIndex = 52;
		this.ExpirationDateLabel.Text = "Expirationdate";
		// 
		// GetAndMarkAsDeliveredButton
		// 
		this.GetAndMarkAsDeliveredButton.Location = new System.Drawing.Point(332, -1);
		this.GetAndMarkAsDeliveredButton.Name = "GetAndMarkAsDeliveredButton";
		this.GetAndMarkAsDeliveredButton.Size = new System.Drawing.Size(144, 23);
		this.GetAndMarkAsDeliveredButton.TabIndex = 51;
		this.GetAndMarkAsDeliveredButton.Text = "Get And Mark As Delivered";
		this.GetAndMarkAsDeliveredButton.UseVisualStyleBackColor = true;
		// 
		// GetPrescriptionStatusButton
		// 
		this.GetPrescriptionStatusButton.Location = new System.Drawing.Point(251, 0);
		this.GetPrescriptionStatusButton.Name = "GetPrescriptionStatusButton";
		this.GetPrescriptionStatusButton.Size = new System.Drawing.Size(75, 23);
		this.GetPrescriptionStatusButton.TabIndex = 19;
		this.GetPrescriptionStatusButton.Text = "Get status";
		this.GetPrescriptionStatusButton.UseVisualStyleBackColor = true;
		// 
		// feedbackCheckbox
		// 
		this.feedbackCheckbox.AutoSize = true;
		this.feedbackCheckbox.Enabled = false;
		this.feedbackCheckbox.Location = new System.Drawing.Point(542, 30);
		this.feedbackCheckbox.Name = "feedbackCheckbox";
		this.feedbackCheckbox.Size = new System.Drawing.Size(114, 17);
		this.feedbackCheckbox.TabIndex = 16;
		this.feedbackCheckbox.Text = "Feedback Allowed";
		this.feedbackCheckbox.UseVisualStyleBackColor = true;
		// 
		// RevokeButton
		// 
		this.RevokeButton.Location = new System.Drawing.Point(287, 437);
		this.RevokeButton.Name = "RevokeButton";
		this.RevokeButton.Size = new System.Drawing.Size(119, 23);
		this.RevokeButton.TabIndex = 15;
		this.RevokeButton.Text = "Revoke";
		this.RevokeButton.UseVisualStyleBackColor = true;
		// 
		// MarkAsArchivedButton
		// 
		this.MarkAsArchivedButton.Location = new System.Drawing.Point(662, 437);
		this.MarkAsArchivedButton.Name = "MarkAsArchivedButton";
		this.MarkAsArchivedButton.Size = new System.Drawing.Size(117, 23);
		this.MarkAsArchivedButton.TabIndex = 14;
		this.MarkAsArchivedButton.Text = "Mark As Archived";
		this.MarkAsArchivedButton.UseVisualStyleBackColor = true;
		// 
		// MarkAsUndeliveredButton
		// 
		this.MarkAsUndeliveredButton.Location = new System.Drawing.Point(538, 437);
		this.MarkAsUndeliveredButton.Name = "MarkAsUndeliveredButton";
		this.MarkAsUndeliveredButton.Size = new System.Drawing.Size(118, 23);
		this.MarkAsUndeliveredButton.TabIndex = 13;
		this.MarkAsUndeliveredButton.Text = "Mark As Undelivered";
		this.MarkAsUndeliveredButton.UseVisualStyleBackColor = true;
		// 
		// MarkAsDeliveredButton
		// 
		this.MarkAsDeliveredButton.Location = new System.Drawing.Point(413, 437);
		this.MarkAsDeliveredButton.Name = "MarkAsDeliveredButton";
		this.MarkAsDeliveredButton.Size = new System.Drawing.Size(119, 23);
		this.MarkAsDeliveredButton.TabIndex = 12;
		this.MarkAsDeliveredButton.Text = "Mark As Delivered";
		this.MarkAsDeliveredButton.UseVisualStyleBackColor = true;
		// 
		// GetPrescriptionButton
		// 
		this.GetPrescriptionButton.Location = new System.Drawing.Point(170, -1);
		this.GetPrescriptionButton.Name = "GetPrescriptionButton";
		this.GetPrescriptionButton.Size = new System.Drawing.Size(75, 23);
		this.GetPrescriptionButton.TabIndex = 11;
		this.GetPrescriptionButton.Text = "Get";
		this.GetPrescriptionButton.UseVisualStyleBackColor = true;
		// 
		// TabControl1
		// 
		this.TabControl1.Controls.Add(this.TabPage5);
		this.TabControl1.Controls.Add(this.TabPage6);
		this.TabControl1.Location = new System.Drawing.Point(10, 104);
		this.TabControl1.Name = "TabControl1";
		this.TabControl1.SelectedIndex = 0;
		this.TabControl1.Size = new System.Drawing.Size(794, 327);
		this.TabControl1.TabIndex = 17;
		// 
		// TabPage5
		// 
		this.TabPage5.Controls.Add(this.GetprescriptionContent);
		this.TabPage5.Location = new System.Drawing.Point(4, 22);
		this.TabPage5.Name = "TabPage5";
		this.TabPage5.Padding = new System.Windows.Forms.Padding(3);
		this.TabPage5.Size = new System.Drawing.Size(786, 301);
		this.TabPage5.TabIndex = 0;
		this.TabPage5.Text = "Prescription";
		this.TabPage5.UseVisualStyleBackColor = true;
		// 
		// GetprescriptionContent
		// 
		this.GetprescriptionContent.Location = new System.Drawing.Point(3, 3);
		this.GetprescriptionContent.Name = "GetprescriptionContent";
		this.GetprescriptionContent.Size = new System.Drawing.Size(787, 323);
		this.GetprescriptionContent.TabIndex = 3;
		this.GetprescriptionContent.Text = "";
		// 
		// TabPage6
		// 
		this.TabPage6.Controls.Add(this.txtInsurabilityOrchestration);
		this.TabPage6.Location = new System.Drawing.Point(4, 22);
		this.TabPage6.Name = "TabPage6";
		this.TabPage6.Padding = new System.Windows.Forms.Padding(3);
		this.TabPage6.Size = new System.Drawing.Size(786, 301);
		this.TabPage6.TabIndex = 1;
		this.TabPage6.Text = "Insurability";
		this.TabPage6.UseVisualStyleBackColor = true;
		// 
		// txtInsurabilityOrchestration
		// 
		this.txtInsurabilityOrchestration.Location = new System.Drawing.Point(3, 3);
		this.txtInsurabilityOrchestration.Name = "txtInsurabilityOrchestration";
		this.txtInsurabilityOrchestration.Size = new System.Drawing.Size(780, 323);
		this.txtInsurabilityOrchestration.TabIndex = 4;
		this.txtInsurabilityOrchestration.Text = "";
		// 
		// Label6
		// 
		this.Label6.AutoSize = true;
		this.Label6.Location = new System.Drawing.Point(385, 34);
		this.Label6.Name = "Label6";
		this.Label6.Size = new System.Drawing.Size(40, 13);
		this.Label6.TabIndex = 9;
		this.Label6.Text = "Patient";
		// 
		// Label5
		// 
		this.Label5.AutoSize = true;
		this.Label5.Location = new System.Drawing.Point(191, 34);
		this.Label5.Name = "Label5";
		this.Label5.Size = new System.Drawing.Size(54, 13);
		this.Label5.TabIndex = 7;
		this.Label5.Text = "Prescriber";
		// 
		// Label4
		// 
		this.Label4.AutoSize = true;
		this.Label4.Location = new System.Drawing.Point(10, 34);
		this.Label4.Name = "Label4";
		this.Label4.Size = new System.Drawing.Size(30, 13);
		this.Label4.TabIndex = 5;
		this.Label4.Text = "Date";
		// 
		// Label2
		// 
		this.Label2.AutoSize = true;
		this.Label2.Location = new System.Drawing.Point(10, 3);
		this.Label2.Name = "Label2";
		this.Label2.Size = new System.Drawing.Size(26, 13);
		this.Label2.TabIndex = 0;
		this.Label2.Text = "RID";
		// 
		// TabPage3
		// 
		this.TabPage3.Controls.Add(this.CreateFeedbackMandateHolderTypeComboBox);
		this.TabPage3.Controls.Add(this.Label17);
		this.TabPage3.Controls.Add(this.CreateFeedbackMandateHolderIdTextBox);
		this.TabPage3.Controls.Add(this.Label11);
		this.TabPage3.Controls.Add(this.CreateFeedbackBtn);
		this.TabPage3.Controls.Add(this.CreateFeedbackPrescriber);
		this.TabPage3.Controls.Add(this.CreateFeedbackContent);
		this.TabPage3.Controls.Add(this.CreateFeedbackRID);
		this.TabPage3.Controls.Add(this.Label9);
		this.TabPage3.Controls.Add(this.Label8);
		this.TabPage3.Controls.Add(this.CreateFeedbackButton);
		this.TabPage3.Controls.Add(this.Label7);
		this.TabPage3.Location = new System.Drawing.Point(4, 22);
		this.TabPage3.Name = "TabPage3";
		this.TabPage3.Size = new System.Drawing.Size(811, 474);
		this.TabPage3.TabIndex = 2;
		this.TabPage3.Text = "Create Feedback";
		this.TabPage3.UseVisualStyleBackColor = true;
		// 
		// CreateFeedbackMandateHolderTypeComboBox
		// 
		this.CreateFeedbackMandateHolderTypeComboBox.Location = new System.Drawing.Point(576, 26);
		this.CreateFeedbackMandateHolderTypeComboBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
		this.CreateFeedbackMandateHolderTypeComboBox.Name = "CreateFeedbackMandateHolderTypeComboBox";
		this.CreateFeedbackMandateHolderTypeComboBox.Size = new System.Drawing.Size(95, 21);
		this.CreateFeedbackMandateHolderTypeComboBox.TabIndex = 63;
		// 
		// Label17
		// 
		this.Label17.AutoSize = true;
		this.Label17.Location = new System.Drawing.Point(468, 26);
		this.Label17.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
		this.Label17.Name = "Label17";
		this.Label17.Size = new System.Drawing.Size(104, 13);
		this.Label17.TabIndex = 62;
		this.Label17.Text = "MandateHolderType";
		// 
		// CreateFeedbackMandateHolderIdTextBox
		// 
		this.CreateFeedbackMandateHolderIdTextBox.Location = new System.Drawing.Point(576, 2);
		this.CreateFeedbackMandateHolderIdTextBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
		this.CreateFeedbackMandateHolderIdTextBox.Name = "CreateFeedbackMandateHolderIdTextBox";
		this.CreateFeedbackMandateHolderIdTextBox.Size = new System.Drawing.Size(95, 20);
		this.CreateFeedbackMandateHolderIdTextBox.TabIndex = 59;
		// 
		// Label11
		// 
		this.Label11.AutoSize = true;
		this.Label11.Location = new System.Drawing.Point(468, 4);
		this.Label11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
		this.Label11.Name = "Label11";
		this.Label11.Size = new System.Drawing.Size(89, 13);
		this.Label11.TabIndex = 58;
		this.Label11.Text = "MandateHolderId";
		// 
		// CreateFeedbackBtn
		// 
		this.CreateFeedbackBtn.Location = new System.Drawing.Point(331, 3);
		this.CreateFeedbackBtn.Name = "CreateFeedbackBtn";
		this.CreateFeedbackBtn.Size = new System.Drawing.Size(117, 23);
		this.CreateFeedbackBtn.TabIndex = 19;
		this.CreateFeedbackBtn.Text = "Create";
		this.CreateFeedbackBtn.UseVisualStyleBackColor = true;
		// 
		// CreateFeedbackPrescriber
		// 
		this.CreateFeedbackPrescriber.Location = new System.Drawing.Point(216, 4);
		this.CreateFeedbackPrescriber.Name = "CreateFeedbackPrescriber";
		this.CreateFeedbackPrescriber.Size = new System.Drawing.Size(100, 20);
		this.CreateFeedbackPrescriber.TabIndex = 18;
		this.CreateFeedbackPrescriber.Text = "10998810001";
		// 
		// CreateFeedbackContent
		// 
		this.CreateFeedbackContent.Location = new System.Drawing.Point(0, 55);
		this.CreateFeedbackContent.Name = "CreateFeedbackContent";
		this.CreateFeedbackContent.Size = new System.Drawing.Size(807, 409);
		this.CreateFeedbackContent.TabIndex = 15;
		this.CreateFeedbackContent.Text = resources.GetString("CreateFeedbackContent.Text");
		// 
		// CreateFeedbackRID
		// 
		this.CreateFeedbackRID.Location = new System.Drawing.Point(50, 4);
		this.CreateFeedbackRID.Name = "CreateFeedbackRID";
		this.CreateFeedbackRID.Size = new System.Drawing.Size(100, 20);
		this.CreateFeedbackRID.TabIndex = 13;
		this.CreateFeedbackRID.Text = "BEPPA1B2C3D4";
		// 
		// Label9
		// 
		this.Label9.AutoSize = true;
		this.Label9.Location = new System.Drawing.Point(156, 7);
		this.Label9.Name = "Label9";
		this.Label9.Size = new System.Drawing.Size(54, 13);
		this.Label9.TabIndex = 17;
		this.Label9.Text = "Prescriber";
		// 
		// Label8
		// 
		this.Label8.AutoSize = true;
		this.Label8.Location = new System.Drawing.Point(3, 37);
		this.Label8.Name = "Label8";
		this.Label8.Size = new System.Drawing.Size(47, 13);
		this.Label8.TabIndex = 16;
		this.Label8.Text = "Content:";
		// 
		// CreateFeedbackButton
		// 
		this.CreateFeedbackButton.Location = new System.Drawing.Point(701, 515);
		this.CreateFeedbackButton.Name = "CreateFeedbackButton";
		this.CreateFeedbackButton.Size = new System.Drawing.Size(75, 23);
		this.CreateFeedbackButton.TabIndex = 14;
		this.CreateFeedbackButton.Text = "Create";
		this.CreateFeedbackButton.UseVisualStyleBackColor = true;
		// 
		// Label7
		// 
		this.Label7.AutoSize = true;
		this.Label7.Location = new System.Drawing.Point(8, 7);
		this.Label7.Name = "Label7";
		this.Label7.Size = new System.Drawing.Size(26, 13);
		this.Label7.TabIndex = 12;
		this.Label7.Text = "RID";
		// 
		// TabPage4
		// 
		this.TabPage4.Controls.Add(this.ListNotificationMandateHolderTypeComboBox);
		this.TabPage4.Controls.Add(this.Label19);
		this.TabPage4.Controls.Add(this.ListNotificationMandateHolderIdTextBox);
		this.TabPage4.Controls.Add(this.Label13);
		this.TabPage4.Controls.Add(this.Label10);
		this.TabPage4.Controls.Add(this.ListNotificationsResult);
		this.TabPage4.Controls.Add(this.ListNotificationsUnreadCheckBox);
		this.TabPage4.Controls.Add(this.ListNotificationsButton);
		this.TabPage4.Location = new System.Drawing.Point(4, 22);
		this.TabPage4.Name = "TabPage4";
		this.TabPage4.Size = new System.Drawing.Size(811, 474);
		this.TabPage4.TabIndex = 3;
		this.TabPage4.Text = "List Notifications";
		this.TabPage4.UseVisualStyleBackColor = true;
		// 
		// ListNotificationMandateHolderTypeComboBox
		// 
		this.ListNotificationMandateHolderTypeComboBox.Location = new System.Drawing.Point(347, 31);
		this.ListNotificationMandateHolderTypeComboBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
		this.ListNotificationMandateHolderTypeComboBox.Name = "ListNotificationMandateHolderTypeComboBox";
		this.ListNotificationMandateHolderTypeComboBox.Size = new System.Drawing.Size(91, 21);
		this.ListNotificationMandateHolderTypeComboBox.TabIndex = 63;
		// 
		// Label19
		// 
		this.Label19.AutoSize = true;
		this.Label19.Location = new System.Drawing.Point(233, 34);
		this.Label19.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
		this.Label19.Name = "Label19";
		this.Label19.Size = new System.Drawing.Size(104, 13);
		this.Label19.TabIndex = 62;
		this.Label19.Text = "MandateHolderType";
		// 
		// ListNotificationMandateHolderIdTextBox
		// 
		this.ListNotificationMandateHolderIdTextBox.Location = new System.Drawing.Point(347, 4);
		this.ListNotificationMandateHolderIdTextBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
		this.ListNotificationMandateHolderIdTextBox.Name = "ListNotificationMandateHolderIdTextBox";
		this.ListNotificationMandateHolderIdTextBox.Size = new System.Drawing.Size(91, 20);
		this.ListNotificationMandateHolderIdTextBox.TabIndex = 61;
		// 
		// Label13
		// 
		this.Label13.AutoSize = true;
		this.Label13.Location = new System.Drawing.Point(233, 6);
		this.Label13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
		this.Label13.Name = "Label13";
		this.Label13.Size = new System.Drawing.Size(89, 13);
		this.Label13.TabIndex = 60;
		this.Label13.Text = "MandateHolderId";
		// 
		// Label10
		// 
		this.Label10.AutoSize = true;
		this.Label10.Location = new System.Drawing.Point(7, 31);
		this.Label10.Name = "Label10";
		this.Label10.Size = new System.Drawing.Size(82, 13);
		this.Label10.TabIndex = 53;
		this.Label10.Text = "Notification List:";
		// 
		// ListNotificationsResult
		// 
		this.ListNotificationsResult.BackColor = System.Drawing.SystemColors.Window;
		this.ListNotificationsResult.Location = new System.Drawing.Point(0, 68);
		this.ListNotificationsResult.Name = "ListNotificationsResult";
		this.ListNotificationsResult.ReadOnly = true;
		this.ListNotificationsResult.Size = new System.Drawing.Size(807, 393);
		this.ListNotificationsResult.TabIndex = 14;
		this.ListNotificationsResult.Text = "";
		// 
		// ListNotificationsUnreadCheckBox
		// 
		this.ListNotificationsUnreadCheckBox.AutoSize = true;
		this.ListNotificationsUnreadCheckBox.Checked = true;
		this.ListNotificationsUnreadCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
		this.ListNotificationsUnreadCheckBox.Location = new System.Drawing.Point(10, 4);
		this.ListNotificationsUnreadCheckBox.Name = "ListNotificationsUnreadCheckBox";
		this.ListNotificationsUnreadCheckBox.Size = new System.Drawing.Size(85, 17);
		this.ListNotificationsUnreadCheckBox.TabIndex = 13;
		this.ListNotificationsUnreadCheckBox.Text = "Unread Only";
		this.ListNotificationsUnreadCheckBox.UseVisualStyleBackColor = true;
		// 
		// ListNotificationsButton
		// 
		this.ListNotificationsButton.Location = new System.Drawing.Point(101, 4);
		this.ListNotificationsButton.Name = "ListNotificationsButton";
		this.ListNotificationsButton.Size = new System.Drawing.Size(75, 23);
		this.ListNotificationsButton.TabIndex = 12;
		this.ListNotificationsButton.Text = "List";
		this.ListNotificationsButton.UseVisualStyleBackColor = true;
		// 
		// TabPage24
		// 
		this.TabPage24.Controls.Add(this.GetOpenPrescriptionsListView);
		this.TabPage24.Controls.Add(this.ListOpenPrescriptionsMandateHolderTypeComboBox);
		this.TabPage24.Controls.Add(this.Label20);
		this.TabPage24.Controls.Add(this.ListOpenPrescriptionsMandateHolderTextBox);
		this.TabPage24.Controls.Add(this.ListOpenPrescriptionsMandateHolderLabel);
		this.TabPage24.Controls.Add(this.PutInProcessButton);
		this.TabPage24.Controls.Add(this.ListOpenPrescriptionsPageNumberLabel);
		this.TabPage24.Controls.Add(this.NextPageButton);
		this.TabPage24.Controls.Add(this.PreviousPageButton);
		this.TabPage24.Controls.Add(this.ListOpenPrescriptionsPatientIdTextBox);
		this.TabPage24.Controls.Add(this.PutInProcessPatientIDLabel);
		this.TabPage24.Controls.Add(this.ListOpenPrescriptionsBreakTheGlassLabel);
		this.TabPage24.Controls.Add(this.ListOpenPrescriptionsBreakTheGlassComboBox);
		this.TabPage24.Controls.Add(this.ListOpenPrescriptionsBreakTheGlassTextBox);
		this.TabPage24.Controls.Add(this.GetOpenPrescriptionsListButton);
		this.TabPage24.Location = new System.Drawing.Point(4, 22);
		this.TabPage24.Name = "TabPage24";
		this.TabPage24.Size = new System.Drawing.Size(811, 474);
		this.TabPage24.TabIndex = 3;
		this.TabPage24.Text = "List Open Prescriptions";
		this.TabPage24.UseVisualStyleBackColor = true;
		// 
		// GetOpenPrescriptionsListView
		// 
		this.GetOpenPrescriptionsListView.AllowUserToAddRows = false;
		this.GetOpenPrescriptionsListView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.RIDColumn, this.PrescriberColumn, this.DateColumn, this.ExpirationDate, this.StatusColumn, this.ListOpenPrescriptionsVision, this.ViewColumn, this.ChkboxColumn });
		this.GetOpenPrescriptionsListView.Location = new System.Drawing.Point(0, 75);
		this.GetOpenPrescriptionsListView.Name = "GetOpenPrescriptionsListView";
		this.GetOpenPrescriptionsListView.Size = new System.Drawing.Size(806, 374);
		this.GetOpenPrescriptionsListView.TabIndex = 14;
		// 
		// RIDColumn
		// 
		this.RIDColumn.HeaderText = "RID";
		this.RIDColumn.Name = "RIDColumn";
		this.RIDColumn.Width = 130;
		// 
		// PrescriberColumn
		// 
		this.PrescriberColumn.HeaderText = "Prescriber";
		this.PrescriberColumn.Name = "PrescriberColumn";
		this.PrescriberColumn.ReadOnly = true;
		this.PrescriberColumn.Width = 120;
		// 
		// DateColumn
		// 
		this.DateColumn.FillWeight = 80.0f;
		this.DateColumn.HeaderText = "Creationdate";
		this.DateColumn.Name = "DateColumn";
		this.DateColumn.Width = 95;
		// 
		// ExpirationDate
		// 
		this.ExpirationDate.FillWeight = 80.0f;
		this.ExpirationDate.HeaderText = "ExpirationDate";
		this.ExpirationDate.Name = "ExpirationDate";
		this.ExpirationDate.Width = 95;
		// 
		// StatusColumn
		// 
		this.StatusColumn.HeaderText = "Status";
		this.StatusColumn.Name = "StatusColumn";
		this.StatusColumn.Width = 90;
		// 
		// ListOpenPrescriptionsVision
		// 
		this.ListOpenPrescriptionsVision.HeaderText = "Vision";
		this.ListOpenPrescriptionsVision.Name = "ListOpenPrescriptionsVision";
		this.ListOpenPrescriptionsVision.Width = 50;
		// 
		// ViewColumn
		// 
		this.ViewColumn.HeaderText = "View Kmehr";
		this.ViewColumn.Name = "ViewColumn";
		this.ViewColumn.Text = "Select";
		this.ViewColumn.UseColumnTextForButtonValue = true;
		this.ViewColumn.Width = 87;
		// 
		// ChkboxColumn
		// 
		this.ChkboxColumn.HeaderText = "Put Rids in Process";
		this.ChkboxColumn.Name = "ChkboxColumn";
		this.ChkboxColumn.Width = 80;
		// 
		// ListOpenPrescriptionsMandateHolderTypeComboBox
		// 
		this.ListOpenPrescriptionsMandateHolderTypeComboBox.Location = new System.Drawing.Point(504, 8);
		this.ListOpenPrescriptionsMandateHolderTypeComboBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
		this.ListOpenPrescriptionsMandateHolderTypeComboBox.Name = "ListOpenPrescriptionsMandateHolderTypeComboBox";
		this.ListOpenPrescriptionsMandateHolderTypeComboBox.Size = new System.Drawing.Size(68, 21);
		this.ListOpenPrescriptionsMandateHolderTypeComboBox.TabIndex = 63;
		// 
		// Label20
		// 
		this.Label20.AutoSize = true;
		this.Label20.Location = new System.Drawing.Point(396, 12);
		this.Label20.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
		this.Label20.Name = "Label20";
		this.Label20.Size = new System.Drawing.Size(104, 13);
		this.Label20.TabIndex = 62;
		this.Label20.Text = "MandateHolderType";
		// 
		// ListOpenPrescriptionsMandateHolderTextBox
		// 
		this.ListOpenPrescriptionsMandateHolderTextBox.Location = new System.Drawing.Point(289, 9);
		this.ListOpenPrescriptionsMandateHolderTextBox.Name = "ListOpenPrescriptionsMandateHolderTextBox";
		this.ListOpenPrescriptionsMandateHolderTextBox.Size = new System.Drawing.Size(100, 20);
		this.ListOpenPrescriptionsMandateHolderTextBox.TabIndex = 59;
		// 
		// ListOpenPrescriptionsMandateHolderLabel
		// 
		this.ListOpenPrescriptionsMandateHolderLabel.AutoSize = true;
		this.ListOpenPrescriptionsMandateHolderLabel.Location = new System.Drawing.Point(190, 11);
		this.ListOpenPrescriptionsMandateHolderLabel.Name = "ListOpenPrescriptionsMandateHolderLabel";
		this.ListOpenPrescriptionsMandateHolderLabel.Size = new System.Drawing.Size(91, 13);
		this.ListOpenPrescriptionsMandateHolderLabel.TabIndex = 58;
		this.ListOpenPrescriptionsMandateHolderLabel.Text = "MandateHolderID";
		// 
		// PutInProcessButton
		// 
		this.PutInProcessButton.Location = new System.Drawing.Point(650, 8);
		this.PutInProcessButton.Name = "PutInProcessButton";
		this.PutInProcessButton.Size = new System.Drawing.Size(117, 23);
		this.PutInProcessButton.TabIndex = 57;
		this.PutInProcessButton.Text = "Put Rids In Process";
		this.PutInProcessButton.UseVisualStyleBackColor = true;
		// 
		// ListOpenPrescriptionsPageNumberLabel
		// 
		this.ListOpenPrescriptionsPageNumberLabel.AutoSize = true;
		this.ListOpenPrescriptionsPageNumberLabel.Location = new System.Drawing.Point(559, 49);
		this.ListOpenPrescriptionsPageNumberLabel.Name = "ListOpenPrescriptionsPageNumberLabel";
		this.ListOpenPrescriptionsPageNumberLabel.Size = new System.Drawing.Size(41, 13);
		this.ListOpenPrescriptionsPageNumberLabel.TabIndex = 60;
		this.ListOpenPrescriptionsPageNumberLabel.Text = "Page:  ";
		// 
		// NextPageButton
		// 
		this.NextPageButton.Location = new System.Drawing.Point(515, 44);
		this.NextPageButton.Name = "NextPageButton";
		this.NextPageButton.Size = new System.Drawing.Size(28, 23);
		this.NextPageButton.TabIndex = 55;
		this.NextPageButton.Text = ">>";
		this.NextPageButton.UseVisualStyleBackColor = true;
		// 
		// PreviousPageButton
		// 
		this.PreviousPageButton.Location = new System.Drawing.Point(469, 44);
		this.PreviousPageButton.Name = "PreviousPageButton";
		this.PreviousPageButton.Size = new System.Drawing.Size(31, 23);
		this.PreviousPageButton.TabIndex = 54;
		this.PreviousPageButton.Text = "<<";
		this.PreviousPageButton.UseVisualStyleBackColor = true;
		// 
		// ListOpenPrescriptionsPatientIdTextBox
		// 
		this.ListOpenPrescriptionsPatientIdTextBox.Location = new System.Drawing.Point(71, 9);
		this.ListOpenPrescriptionsPatientIdTextBox.Name = "ListOpenPrescriptionsPatientIdTextBox";
		this.ListOpenPrescriptionsPatientIdTextBox.Size = new System.Drawing.Size(100, 20);
		this.ListOpenPrescriptionsPatientIdTextBox.TabIndex = 53;
		this.ListOpenPrescriptionsPatientIdTextBox.Text = "84071230581";
		// 
		// PutInProcessPatientIDLabel
		// 
		this.PutInProcessPatientIDLabel.AutoSize = true;
		this.PutInProcessPatientIDLabel.Location = new System.Drawing.Point(15, 11);
		this.PutInProcessPatientIDLabel.Name = "PutInProcessPatientIDLabel";
		this.PutInProcessPatientIDLabel.Size = new System.Drawing.Size(51, 13);
		this.PutInProcessPatientIDLabel.TabIndex = 52;
		this.PutInProcessPatientIDLabel.Text = "PatientID";
		// 
		// ListOpenPrescriptionsBreakTheGlassLabel
		// 
		this.ListOpenPrescriptionsBreakTheGlassLabel.AutoSize = true;
		this.ListOpenPrescriptionsBreakTheGlassLabel.Location = new System.Drawing.Point(0, 50);
		this.ListOpenPrescriptionsBreakTheGlassLabel.Name = "ListOpenPrescriptionsBreakTheGlassLabel";
		this.ListOpenPrescriptionsBreakTheGlassLabel.Size = new System.Drawing.Size(80, 13);
		this.ListOpenPrescriptionsBreakTheGlassLabel.TabIndex = 51;
		this.ListOpenPrescriptionsBreakTheGlassLabel.Text = "BreakTheGlass";
		// 
		// ListOpenPrescriptionsBreakTheGlassComboBox
		// 
		this.ListOpenPrescriptionsBreakTheGlassComboBox.Location = new System.Drawing.Point(80, 47);
		this.ListOpenPrescriptionsBreakTheGlassComboBox.Name = "ListOpenPrescriptionsBreakTheGlassComboBox";
		this.ListOpenPrescriptionsBreakTheGlassComboBox.Size = new System.Drawing.Size(145, 21);
		this.ListOpenPrescriptionsBreakTheGlassComboBox.TabIndex = 50;
		// 
		// ListOpenPrescriptionsBreakTheGlassTextBox
		// 
		this.ListOpenPrescriptionsBreakTheGlassTextBox.Location = new System.Drawing.Point(229, 47);
		this.ListOpenPrescriptionsBreakTheGlassTextBox.Name = "ListOpenPrescriptionsBreakTheGlassTextBox";
		this.ListOpenPrescriptionsBreakTheGlassTextBox.Size = new System.Drawing.Size(127, 20);
		this.ListOpenPrescriptionsBreakTheGlassTextBox.TabIndex = 49;
		// 
		// GetOpenPrescriptionsListButton
		// 
		this.GetOpenPrescriptionsListButton.Location = new System.Drawing.Point(375, 46);
		this.GetOpenPrescriptionsListButton.Name = "GetOpenPrescriptionsListButton";
		this.GetOpenPrescriptionsListButton.Size = new System.Drawing.Size(75, 23);
		this.GetOpenPrescriptionsListButton.TabIndex = 12;
		this.GetOpenPrescriptionsListButton.Text = "List";
		this.GetOpenPrescriptionsListButton.UseVisualStyleBackColor = true;
		// 
		// TabPage25
		// 
		this.TabPage25.Controls.Add(this.RemoveAll);
		this.TabPage25.Controls.Add(this.ListRidsInProcessMandateHolderTypeComboBox);
		this.TabPage25.Controls.Add(this.Label21);
		this.TabPage25.Controls.Add(this.ListRidsInProcessMandateHolderIdTextBox);
		this.TabPage25.Controls.Add(this.Label14);
		this.TabPage25.Controls.Add(this.GetRidsInProcessNextButton);
		this.TabPage25.Controls.Add(this.GetRidsInProcessPreviousButton);
		this.TabPage25.Controls.Add(this.GetRidInProcessRichTextBox);
		this.TabPage25.Controls.Add(this.GetRidInProcessButton);
		this.TabPage25.Controls.Add(this.ListRidsInProcessPageNumberLabel);
		this.TabPage25.Location = new System.Drawing.Point(4, 22);
		this.TabPage25.Name = "TabPage25";
		this.TabPage25.Size = new System.Drawing.Size(811, 474);
		this.TabPage25.TabIndex = 4;
		this.TabPage25.Text = "List Rids In Process";
		this.TabPage25.UseVisualStyleBackColor = true;
		// 
		// RemoveAll
		// 
		this.RemoveAll.Location = new System.Drawing.Point(299, 4);
		this.RemoveAll.Name = "RemoveAll";
		this.RemoveAll.Size = new System.Drawing.Size(75, 23);
		this.RemoveAll.TabIndex = 66;
		this.RemoveAll.Text = "RemoveAll";
		this.RemoveAll.UseVisualStyleBackColor = true;
		// 
		// ListRidsInProcessMandateHolderTypeComboBox
		// 
		this.ListRidsInProcessMandateHolderTypeComboBox.Location = new System.Drawing.Point(734, 6);
		this.ListRidsInProcessMandateHolderTypeComboBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
		this.ListRidsInProcessMandateHolderTypeComboBox.Name = "ListRidsInProcessMandateHolderTypeComboBox";
		this.ListRidsInProcessMandateHolderTypeComboBox.Size = new System.Drawing.Size(68, 21);
		this.ListRidsInProcessMandateHolderTypeComboBox.TabIndex = 65;
		// 
		// Label21
		// 
		this.Label21.AutoSize = true;
		this.Label21.Location = new System.Drawing.Point(626, 9);
		this.Label21.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
		this.Label21.Name = "Label21";
		this.Label21.Size = new System.Drawing.Size(104, 13);
		this.Label21.TabIndex = 64;
		this.Label21.Text = "MandateHolderType";
		// 
		// ListRidsInProcessMandateHolderIdTextBox
		// 
		this.ListRidsInProcessMandateHolderIdTextBox.Location = new System.Drawing.Point(472, 6);
		this.ListRidsInProcessMandateHolderIdTextBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
		this.ListRidsInProcessMandateHolderIdTextBox.Name = "ListRidsInProcessMandateHolderIdTextBox";
		this.ListRidsInProcessMandateHolderIdTextBox.Size = new System.Drawing.Size(150, 20);
		this.ListRidsInProcessMandateHolderIdTextBox.TabIndex = 59;
		// 
		// Label14
		// 
		this.Label14.AutoSize = true;
		this.Label14.Location = new System.Drawing.Point(379, 9);
		this.Label14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
		this.Label14.Name = "Label14";
		this.Label14.Size = new System.Drawing.Size(89, 13);
		this.Label14.TabIndex = 58;
		this.Label14.Text = "MandateHolderId";
		// 
		// GetRidsInProcessNextButton
		// 
		this.GetRidsInProcessNextButton.Enabled = false;
		this.GetRidsInProcessNextButton.Location = new System.Drawing.Point(187, 4);
		this.GetRidsInProcessNextButton.Name = "GetRidsInProcessNextButton";
		this.GetRidsInProcessNextButton.Size = new System.Drawing.Size(32, 23);
		this.GetRidsInProcessNextButton.TabIndex = 31;
		this.GetRidsInProcessNextButton.Text = ">>";
		this.GetRidsInProcessNextButton.UseVisualStyleBackColor = true;
		// 
		// GetRidsInProcessPreviousButton
		// 
		this.GetRidsInProcessPreviousButton.Location = new System.Drawing.Point(148, 4);
		this.GetRidsInProcessPreviousButton.Name = "GetRidsInProcessPreviousButton";
		this.GetRidsInProcessPreviousButton.Size = new System.Drawing.Size(32, 23);
		this.GetRidsInProcessPreviousButton.TabIndex = 30;
		this.GetRidsInProcessPreviousButton.Text = "<<";
		this.GetRidsInProcessPreviousButton.UseVisualStyleBackColor = true;
		// 
		// GetRidInProcessRichTextBox
		// 
		this.GetRidInProcessRichTextBox.BackColor = System.Drawing.SystemColors.Window;
		this.GetRidInProcessRichTextBox.CausesValidation = false;
		this.GetRidInProcessRichTextBox.Location = new System.Drawing.Point(-1, 38);
		this.GetRidInProcessRichTextBox.Name = "GetRidInProcessRichTextBox";
		this.GetRidInProcessRichTextBox.ReadOnly = true;
		this.GetRidInProcessRichTextBox.Size = new System.Drawing.Size(806, 419);
		this.GetRidInProcessRichTextBox.TabIndex = 26;
		this.GetRidInProcessRichTextBox.Text = "";
		// 
		// GetRidInProcessButton
		// 
		this.GetRidInProcessButton.Location = new System.Drawing.Point(3, 4);
		this.GetRidInProcessButton.Name = "GetRidInProcessButton";
		this.GetRidInProcessButton.Size = new System.Drawing.Size(137, 23);
		this.GetRidInProcessButton.TabIndex = 25;
		this.GetRidInProcessButton.Text = "List Rids In Process";
		this.GetRidInProcessButton.UseVisualStyleBackColor = true;
		// 
		// ListRidsInProcessPageNumberLabel
		// 
		this.ListRidsInProcessPageNumberLabel.Location = new System.Drawing.Point(229, 8);
		this.ListRidsInProcessPageNumberLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
		this.ListRidsInProcessPageNumberLabel.Name = "ListRidsInProcessPageNumberLabel";
		this.ListRidsInProcessPageNumberLabel.Size = new System.Drawing.Size(75, 19);
		this.ListRidsInProcessPageNumberLabel.TabIndex = 0;
		// 
		// TabPage26
		// 
		this.TabPage26.Controls.Add(this.ListRidsHisotryMandateHolderTypeComboBox);
		this.TabPage26.Controls.Add(this.Label22);
		this.TabPage26.Controls.Add(this.ListRidsHistoryMandateHolderIdTextBox);
		this.TabPage26.Controls.Add(this.Label15);
		this.TabPage26.Controls.Add(this.ListRidsHistoryRichTextBox);
		this.TabPage26.Controls.Add(this.ListRidsHistoryTextBox);
		this.TabPage26.Controls.Add(this.ListRidsHistoryButton);
		this.TabPage26.Controls.Add(this.ListRidsHistoryLabel);
		this.TabPage26.Controls.Add(this.ListRidsHistoryMonthLabel);
		this.TabPage26.Controls.Add(this.ListRidsHistoryNextPageButton);
		this.TabPage26.Controls.Add(this.ListRidsHistoryPreviousPageButton);
		this.TabPage26.Controls.Add(this.ListRidsHistoryCheckBox);
		this.TabPage26.Controls.Add(this.ListRidsHistoryBreakTheGlassLabel);
		this.TabPage26.Controls.Add(this.ListRidsHistoryBreakTheGlassComboBox);
		this.TabPage26.Controls.Add(this.ListRidsHistoryBreakTheGlassTextBox);
		this.TabPage26.Location = new System.Drawing.Point(4, 22);
		this.TabPage26.Name = "TabPage26";
		this.TabPage26.Size = new System.Drawing.Size(811, 474);
		this.TabPage26.TabIndex = 5;
		this.TabPage26.Text = "List Rids History";
		this.TabPage26.UseVisualStyleBackColor = true;
		// 
		// ListRidsHisotryMandateHolderTypeComboBox
		// 
		this.ListRidsHisotryMandateHolderTypeComboBox.Location = new System.Drawing.Point(699, 42);
		this.ListRidsHisotryMandateHolderTypeComboBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
		this.ListRidsHisotryMandateHolderTypeComboBox.Name = "ListRidsHisotryMandateHolderTypeComboBox";
		this.ListRidsHisotryMandateHolderTypeComboBox.Size = new System.Drawing.Size(68, 21);
		this.ListRidsHisotryMandateHolderTypeComboBox.TabIndex = 65;
		// 
		// Label22
		// 
		this.Label22.AutoSize = true;
		this.Label22.Location = new System.Drawing.Point(591, 47);
		this.Label22.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
		this.Label22.Name = "Label22";
		this.Label22.Size = new System.Drawing.Size(104, 13);
		this.Label22.TabIndex = 64;
		this.Label22.Text = "MandateHolderType";
		// 
		// ListRidsHistoryMandateHolderIdTextBox
		// 
		this.ListRidsHistoryMandateHolderIdTextBox.Location = new System.Drawing.Point(684, 10);
		this.ListRidsHistoryMandateHolderIdTextBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
		this.ListRidsHistoryMandateHolderIdTextBox.Name = "ListRidsHistoryMandateHolderIdTextBox";
		this.ListRidsHistoryMandateHolderIdTextBox.Size = new System.Drawing.Size(98, 20);
		this.ListRidsHistoryMandateHolderIdTextBox.TabIndex = 59;
		// 
		// Label15
		// 
		this.Label15.AutoSize = true;
		this.Label15.Location = new System.Drawing.Point(591, 13);
		this.Label15.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
		this.Label15.Name = "Label15";
		this.Label15.Size = new System.Drawing.Size(89, 13);
		this.Label15.TabIndex = 58;
		this.Label15.Text = "MandateHolderId";
		// 
		// ListRidsHistoryRichTextBox
		// 
		this.ListRidsHistoryRichTextBox.BackColor = System.Drawing.SystemColors.Window;
		this.ListRidsHistoryRichTextBox.CausesValidation = false;
		this.ListRidsHistoryRichTextBox.Location = new System.Drawing.Point(3, 70);
		this.ListRidsHistoryRichTextBox.Name = "ListRidsHistoryRichTextBox";
		this.ListRidsHistoryRichTextBox.ReadOnly = true;
		this.ListRidsHistoryRichTextBox.Size = new System.Drawing.Size(804, 374);
		this.ListRidsHistoryRichTextBox.TabIndex = 36;
		this.ListRidsHistoryRichTextBox.Text = "";
		// 
		// ListRidsHistoryTextBox
		// 
		this.ListRidsHistoryTextBox.Location = new System.Drawing.Point(69, 13);
		this.ListRidsHistoryTextBox.Name = "ListRidsHistoryTextBox";
		this.ListRidsHistoryTextBox.Size = new System.Drawing.Size(81, 20);
		this.ListRidsHistoryTextBox.TabIndex = 33;
		this.ListRidsHistoryTextBox.Text = "84071230581";
		// 
		// ListRidsHistoryButton
		// 
		this.ListRidsHistoryButton.Location = new System.Drawing.Point(156, 11);
		this.ListRidsHistoryButton.Name = "ListRidsHistoryButton";
		this.ListRidsHistoryButton.Size = new System.Drawing.Size(137, 23);
		this.ListRidsHistoryButton.TabIndex = 34;
		this.ListRidsHistoryButton.Text = "List Rids History";
		this.ListRidsHistoryButton.UseVisualStyleBackColor = true;
		// 
		// ListRidsHistoryLabel
		// 
		this.ListRidsHistoryLabel.AutoSize = true;
		this.ListRidsHistoryLabel.Location = new System.Drawing.Point(9, 16);
		this.ListRidsHistoryLabel.Name = "ListRidsHistoryLabel";
		this.ListRidsHistoryLabel.Size = new System.Drawing.Size(54, 13);
		this.ListRidsHistoryLabel.TabIndex = 32;
		this.ListRidsHistoryLabel.Text = "Patient ID";
		// 
		// ListRidsHistoryMonthLabel
		// 
		this.ListRidsHistoryMonthLabel.AutoSize = true;
		this.ListRidsHistoryMonthLabel.Location = new System.Drawing.Point(389, 10);
		this.ListRidsHistoryMonthLabel.Name = "ListRidsHistoryMonthLabel";
		this.ListRidsHistoryMonthLabel.Size = new System.Drawing.Size(41, 13);
		this.ListRidsHistoryMonthLabel.TabIndex = 66;
		this.ListRidsHistoryMonthLabel.Text = "Page:  ";
		// 
		// ListRidsHistoryNextPageButton
		// 
		this.ListRidsHistoryNextPageButton.Enabled = false;
		this.ListRidsHistoryNextPageButton.Location = new System.Drawing.Point(337, 11);
		this.ListRidsHistoryNextPageButton.Name = "ListRidsHistoryNextPageButton";
		this.ListRidsHistoryNextPageButton.Size = new System.Drawing.Size(32, 23);
		this.ListRidsHistoryNextPageButton.TabIndex = 30;
		this.ListRidsHistoryNextPageButton.Text = ">>";
		this.ListRidsHistoryNextPageButton.UseVisualStyleBackColor = true;
		// 
		// ListRidsHistoryPreviousPageButton
		// 
		this.ListRidsHistoryPreviousPageButton.Location = new System.Drawing.Point(299, 11);
		this.ListRidsHistoryPreviousPageButton.Name = "ListRidsHistoryPreviousPageButton";
		this.ListRidsHistoryPreviousPageButton.Size = new System.Drawing.Size(32, 23);
		this.ListRidsHistoryPreviousPageButton.TabIndex = 29;
		this.ListRidsHistoryPreviousPageButton.Text = "<<";
		this.ListRidsHistoryPreviousPageButton.UseVisualStyleBackColor = true;
		// 
		// ListRidsHistoryCheckBox
		// 
		this.ListRidsHistoryCheckBox.AutoSize = true;
		this.ListRidsHistoryCheckBox.Checked = true;
		this.ListRidsHistoryCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
		this.ListRidsHistoryCheckBox.Location = new System.Drawing.Point(454, 13);
		this.ListRidsHistoryCheckBox.Name = "ListRidsHistoryCheckBox";
		this.ListRidsHistoryCheckBox.Size = new System.Drawing.Size(132, 17);
		this.ListRidsHistoryCheckBox.TabIndex = 11;
		this.ListRidsHistoryCheckBox.Text = "Search active partition";
		this.ListRidsHistoryCheckBox.UseVisualStyleBackColor = true;
		// 
		// ListRidsHistoryBreakTheGlassLabel
		// 
		this.ListRidsHistoryBreakTheGlassLabel.AutoSize = true;
		this.ListRidsHistoryBreakTheGlassLabel.Location = new System.Drawing.Point(0, 50);
		this.ListRidsHistoryBreakTheGlassLabel.Name = "ListRidsHistoryBreakTheGlassLabel";
		this.ListRidsHistoryBreakTheGlassLabel.Size = new System.Drawing.Size(80, 13);
		this.ListRidsHistoryBreakTheGlassLabel.TabIndex = 51;
		this.ListRidsHistoryBreakTheGlassLabel.Text = "BreakTheGlass";
		// 
		// ListRidsHistoryBreakTheGlassComboBox
		// 
		this.ListRidsHistoryBreakTheGlassComboBox.Location = new System.Drawing.Point(80, 47);
		this.ListRidsHistoryBreakTheGlassComboBox.Name = "ListRidsHistoryBreakTheGlassComboBox";
		this.ListRidsHistoryBreakTheGlassComboBox.Size = new System.Drawing.Size(145, 21);
		this.ListRidsHistoryBreakTheGlassComboBox.TabIndex = 50;
		// 
		// ListRidsHistoryBreakTheGlassTextBox
		// 
		this.ListRidsHistoryBreakTheGlassTextBox.Location = new System.Drawing.Point(229, 47);
		this.ListRidsHistoryBreakTheGlassTextBox.Name = "ListRidsHistoryBreakTheGlassTextBox";
		this.ListRidsHistoryBreakTheGlassTextBox.Size = new System.Drawing.Size(127, 20);
		this.ListRidsHistoryBreakTheGlassTextBox.TabIndex = 49;
		// 
		// TabPage27
		// 
		this.TabPage27.Controls.Add(this.ReservationsMandateHolderTypeComboBox);
		this.TabPage27.Controls.Add(this.Label23);
		this.TabPage27.Controls.Add(this.ReservationsMandateHolderIdTextBox);
		this.TabPage27.Controls.Add(this.Label16);
		this.TabPage27.Controls.Add(this.DisableCalendarCheckbox);
		this.TabPage27.Controls.Add(this.SelectedListReservationsStartDateLabel);
		this.TabPage27.Controls.Add(this.listReservationStartDate);
		this.TabPage27.Controls.Add(this.ExpirtionDateLabel);
		this.TabPage27.Controls.Add(this.ListReservationsPageNumberLabel);
		this.TabPage27.Controls.Add(this.ListReservationsNextPageButton);
		this.TabPage27.Controls.Add(this.ListReservationsPreviousPageButton);
		this.TabPage27.Controls.Add(this.ListReservationsDataGridView);
		this.TabPage27.Controls.Add(this.GetAllReservationsRichTextBox);
		this.TabPage27.Controls.Add(this.GetReservationsButton);
		this.TabPage27.Location = new System.Drawing.Point(4, 22);
		this.TabPage27.Name = "TabPage27";
		this.TabPage27.Size = new System.Drawing.Size(811, 474);
		this.TabPage27.TabIndex = 6;
		this.TabPage27.Text = "Reservations";
		this.TabPage27.UseVisualStyleBackColor = true;
		// 
		// ReservationsMandateHolderTypeComboBox
		// 
		this.ReservationsMandateHolderTypeComboBox.Location = new System.Drawing.Point(710, 30);
		this.ReservationsMandateHolderTypeComboBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
		this.ReservationsMandateHolderTypeComboBox.Name = "ReservationsMandateHolderTypeComboBox";
		this.ReservationsMandateHolderTypeComboBox.Size = new System.Drawing.Size(68, 21);
		this.ReservationsMandateHolderTypeComboBox.TabIndex = 72;
		// 
		// Label23
		// 
		this.Label23.AutoSize = true;
		this.Label23.Location = new System.Drawing.Point(602, 33);
		this.Label23.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
		this.Label23.Name = "Label23";
		this.Label23.Size = new System.Drawing.Size(104, 13);
		this.Label23.TabIndex = 71;
		this.Label23.Text = "MandateHolderType";
		// 
		// ReservationsMandateHolderIdTextBox
		// 
		this.ReservationsMandateHolderIdTextBox.Location = new System.Drawing.Point(695, 6);
		this.ReservationsMandateHolderIdTextBox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
		this.ReservationsMandateHolderIdTextBox.Name = "ReservationsMandateHolderIdTextBox";
		this.ReservationsMandateHolderIdTextBox.Size = new System.Drawing.Size(112, 20);
		this.ReservationsMandateHolderIdTextBox.TabIndex = 70;
		// 
		// Label16
		// 
		this.Label16.AutoSize = true;
		this.Label16.Location = new System.Drawing.Point(602, 9);
		this.Label16.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
		this.Label16.Name = "Label16";
		this.Label16.Size = new System.Drawing.Size(89, 13);
		this.Label16.TabIndex = 69;
		this.Label16.Text = "MandateHolderId";
		// 
		// DisableCalendarCheckbox
		// 
		this.DisableCalendarCheckbox.AutoSize = true;
		this.DisableCalendarCheckbox.Location = new System.Drawing.Point(149, 13);
		this.DisableCalendarCheckbox.Name = "DisableCalendarCheckbox";
		this.DisableCalendarCheckbox.Size = new System.Drawing.Size(105, 17);
		this.DisableCalendarCheckbox.TabIndex = 68;
		this.DisableCalendarCheckbox.Text = "Disable calendar";
		this.DisableCalendarCheckbox.UseVisualStyleBackColor = true;
		// 
		// SelectedListReservationsStartDateLabel
		// 
		this.SelectedListReservationsStartDateLabel.AutoSize = true;
		this.SelectedListReservationsStartDateLabel.Location = new System.Drawing.Point(345, 15);
		this.SelectedListReservationsStartDateLabel.Name = "SelectedListReservationsStartDateLabel";
		this.SelectedListReservationsStartDateLabel.Size = new System.Drawing.Size(0, 13);
		this.SelectedListReservationsStartDateLabel.TabIndex = 67;
		// 
		// listReservationStartDate
		// 
		this.listReservationStartDate.AllowDrop = true;
		this.listReservationStartDate.BackColor = System.Drawing.Color.White;
		this.listReservationStartDate.Cursor = System.Windows.Forms.Cursors.Arrow;
		this.listReservationStartDate.Location = new System.Drawing.Point(223, 37);
		this.listReservationStartDate.Name = "listReservationStartDate";
		this.listReservationStartDate.TabIndex = 66;
		// 
		// ExpirtionDateLabel
		// 
		this.ExpirtionDateLabel.AutoSize = true;
		this.ExpirtionDateLabel.Location = new System.Drawing.Point(286, 15);
		this.ExpirtionDateLabel.Name = "ExpirtionDateLabel";
		this.ExpirtionDateLabel.Size = new System.Drawing.Size(53, 13);
		this.ExpirtionDateLabel.TabIndex = 65;
		this.ExpirtionDateLabel.Text = "Start date";
		// 
		// ListReservationsPageNumberLabel
		// 
		this.ListReservationsPageNumberLabel.AutoSize = true;
		this.ListReservationsPageNumberLabel.Location = new System.Drawing.Point(554, 18);
		this.ListReservationsPageNumberLabel.Name = "ListReservationsPageNumberLabel";
		this.ListReservationsPageNumberLabel.Size = new System.Drawing.Size(41, 13);
		this.ListReservationsPageNumberLabel.TabIndex = 64;
		this.ListReservationsPageNumberLabel.Text = "Page:  ";
		// 
		// ListReservationsNextPageButton
		// 
		this.ListReservationsNextPageButton.Location = new System.Drawing.Point(506, 13);
		this.ListReservationsNextPageButton.Name = "ListReservationsNextPageButton";
		this.ListReservationsNextPageButton.Size = new System.Drawing.Size(28, 23);
		this.ListReservationsNextPageButton.TabIndex = 63;
		this.ListReservationsNextPageButton.Text = ">>";
		this.ListReservationsNextPageButton.UseVisualStyleBackColor = true;
		// 
		// ListReservationsPreviousPageButton
		// 
		this.ListReservationsPreviousPageButton.Location = new System.Drawing.Point(453, 13);
		this.ListReservationsPreviousPageButton.Name = "ListReservationsPreviousPageButton";
		this.ListReservationsPreviousPageButton.Size = new System.Drawing.Size(31, 23);
		this.ListReservationsPreviousPageButton.TabIndex = 62;
		this.ListReservationsPreviousPageButton.Text = "<<";
		this.ListReservationsPreviousPageButton.UseVisualStyleBackColor = true;
		// 
		// ListReservationsDataGridView
		// 
		this.ListReservationsDataGridView.AllowUserToAddRows = false;
		this.ListReservationsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.ReservationsRIDColumn, this.ReservationPresciberColumn, this.ReservationExecutorColumn, this.ReservationPatientColumn, this.CreationdateReservation, this.LastUpdateReservation, this.CreationDatePrescription, this.PresccriptionExpirationDate, this.PrescriptionStatus, this.Vision, this.Telephone, this.Email, this.ContactPreference, this.ViewReservationColumn });
		this.ListReservationsDataGridView.Location = new System.Drawing.Point(2, 56);
		this.ListReservationsDataGridView.Name = "ListReservationsDataGridView";
		this.ListReservationsDataGridView.Size = new System.Drawing.Size(805, 402);
		this.ListReservationsDataGridView.TabIndex = 41;
		// 
		// ReservationsRIDColumn
		// 
		this.ReservationsRIDColumn.HeaderText = "RID";
		this.ReservationsRIDColumn.Name = "ReservationsRIDColumn";
		this.ReservationsRIDColumn.Width = 150;
		// 
		// ReservationPresciberColumn
		// 
		this.ReservationPresciberColumn.HeaderText = "Prescriber";
		this.ReservationPresciberColumn.Name = "ReservationPresciberColumn";
		this.ReservationPresciberColumn.ReadOnly = true;
		this.ReservationPresciberColumn.Width = 150;
		// 
		// ReservationExecutorColumn
		// 
		this.ReservationExecutorColumn.HeaderText = "Executor";
		this.ReservationExecutorColumn.Name = "ReservationExecutorColumn";
		// 
		// ReservationPatientColumn
		// 
		this.ReservationPatientColumn.HeaderText = "Patient";
		this.ReservationPatientColumn.Name = "ReservationPatientColumn";
		// 
		// CreationdateReservation
		// 
		this.CreationdateReservation.HeaderText = "CreationdateReservation";
		this.CreationdateReservation.Name = "CreationdateReservation";
		this.CreationdateReservation.Width = 120;
		// 
		// LastUpdateReservation
		// 
		this.LastUpdateReservation.HeaderText = "LastUpdateReservation";
		this.LastUpdateReservation.Name = "LastUpdateReservation";
		// 
		// CreationDatePrescription
		// 
		this.CreationDatePrescription.HeaderText = "CreationDatePrescription";
		this.CreationDatePrescription.Name = "CreationDatePrescription";
		// 
		// PresccriptionExpirationDate
		// 
		this.PresccriptionExpirationDate.HeaderText = "ExpirationDate";
		this.PresccriptionExpirationDate.Name = "PresccriptionExpirationDate";
		this.PresccriptionExpirationDate.Width = 120;
		// 
		// PrescriptionStatus
		// 
		this.PrescriptionStatus.HeaderText = "Status";
		this.PrescriptionStatus.Name = "PrescriptionStatus";
		// 
		// Vision
		// 
		this.Vision.HeaderText = "Vision";
		this.Vision.Name = "Vision";
		// 
		// Telephone
		// 
		this.Telephone.HeaderText = "Telephone";
		this.Telephone.Name = "Telephone";
		// 
		// Email
		// 
		this.Email.HeaderText = "Email";
		this.Email.Name = "Email";
		// 
		// ContactPreference
		// 
		this.ContactPreference.HeaderText = "ContactPreference";
		this.ContactPreference.Name = "ContactPreference";
		// 
		// ViewReservationColumn
		// 
		this.ViewReservationColumn.HeaderText = "View Kmehr";
		this.ViewReservationColumn.Name = "ViewReservationColumn";
		this.ViewReservationColumn.Text = "Select";
		this.ViewReservationColumn.UseColumnTextForButtonValue = true;
		// 
		// GetAllReservationsRichTextBox
		// 
		this.GetAllReservationsRichTextBox.BackColor = System.Drawing.SystemColors.Window;
		this.GetAllReservationsRichTextBox.CausesValidation = false;
		this.GetAllReservationsRichTextBox.Location = new System.Drawing.Point(3, 50);
		this.GetAllReservationsRichTextBox.Name = "GetAllReservationsRichTextBox";
		this.GetAllReservationsRichTextBox.ReadOnly = true;
		this.GetAllReservationsRichTextBox.Size = new System.Drawing.Size(804, 408);
		this.GetAllReservationsRichTextBox.TabIndex = 40;
		this.GetAllReservationsRichTextBox.Text = "";
		// 
		// GetReservationsButton
		// 
		this.GetReservationsButton.Location = new System.Drawing.Point(6, 9);
		this.GetReservationsButton.Name = "GetReservationsButton";
		this.GetReservationsButton.Size = new System.Drawing.Size(137, 23);
		this.GetReservationsButton.TabIndex = 39;
		this.GetReservationsButton.Text = "Get Reservations";
		this.GetReservationsButton.UseVisualStyleBackColor = true;
		// 
		// TabPage28
		// 
		this.TabPage28.Controls.Add(this.ResetMandatesButton);
		this.TabPage28.Controls.Add(this.MandateHolderIdTextBox);
		this.TabPage28.Controls.Add(this.ListMandateHolderIdLabel);
		this.TabPage28.Controls.Add(this.ListMandatesButton);
		this.TabPage28.Controls.Add(this.ListMandesNextPageLabel);
		this.TabPage28.Controls.Add(this.ListMandatesView);
		this.TabPage28.Location = new System.Drawing.Point(4, 22);
		this.TabPage28.Name = "TabPage28";
		this.TabPage28.Size = new System.Drawing.Size(811, 474);
		this.TabPage28.TabIndex = 70;
		this.TabPage28.Text = "Mandates";
		this.TabPage28.UseVisualStyleBackColor = true;
		// 
		// ResetMandatesButton
		// 
		this.ResetMandatesButton.Location = new System.Drawing.Point(378, 8);
		this.ResetMandatesButton.Margin = new System.Windows.Forms.Padding(2);
		this.ResetMandatesButton.Name = "ResetMandatesButton";
		this.ResetMandatesButton.Size = new System.Drawing.Size(91, 27);
		this.ResetMandatesButton.TabIndex = 45;
		this.ResetMandatesButton.Text = "Reset Mandates";
		this.ResetMandatesButton.UseVisualStyleBackColor = true;
		// 
		// MandateHolderIdTextBox
		// 
		this.MandateHolderIdTextBox.Location = new System.Drawing.Point(108, 12);
		this.MandateHolderIdTextBox.Name = "MandateHolderIdTextBox";
		this.MandateHolderIdTextBox.Size = new System.Drawing.Size(81, 20);
		this.MandateHolderIdTextBox.TabIndex = 38;
		this.MandateHolderIdTextBox.Text = "84071230581";
		// 
		// ListMandateHolderIdLabel
		// 
		this.ListMandateHolderIdLabel.AutoSize = true;
		this.ListMandateHolderIdLabel.Location = new System.Drawing.Point(9, 13);
		this.ListMandateHolderIdLabel.Name = "ListMandateHolderIdLabel";
		this.ListMandateHolderIdLabel.Size = new System.Drawing.Size(92, 13);
		this.ListMandateHolderIdLabel.TabIndex = 37;
		this.ListMandateHolderIdLabel.Text = "Mandateholder ID";
		// 
		// ListMandatesButton
		// 
		this.ListMandatesButton.Location = new System.Drawing.Point(212, 11);
		this.ListMandatesButton.Name = "ListMandatesButton";
		this.ListMandatesButton.Size = new System.Drawing.Size(137, 23);
		this.ListMandatesButton.TabIndex = 34;
		this.ListMandatesButton.Text = "List Mandates";
		this.ListMandatesButton.UseVisualStyleBackColor = true;
		// 
		// ListMandesNextPageLabel
		// 
		this.ListMandesNextPageLabel.AutoSize = true;
		this.ListMandesNextPageLabel.Location = new System.Drawing.Point(375, 16);
		this.ListMandesNextPageLabel.Name = "ListMandesNextPageLabel";
		this.ListMandesNextPageLabel.Size = new System.Drawing.Size(0, 13);
		this.ListMandesNextPageLabel.TabIndex = 31;
		// 
		// ListMandatesView
		// 
		this.ListMandatesView.AllowUserToAddRows = false;
		this.ListMandatesView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.RowId, this.MandateHolderId, this.MandateHolderType, this.PatientId, this.PatientFirstname, this.PatientLastname, this.SelectMandate });
		this.ListMandatesView.Location = new System.Drawing.Point(0, 47);
		this.ListMandatesView.MinimumSize = new System.Drawing.Size(100, 100);
		this.ListMandatesView.Name = "ListMandatesView";
		this.ListMandatesView.Size = new System.Drawing.Size(807, 414);
		this.ListMandatesView.TabIndex = 44;
		// 
		// RowId
		// 
		this.RowId.HeaderText = "RowId";
		this.RowId.Name = "RowId";
		this.RowId.ReadOnly = true;
		this.RowId.Visible = false;
		// 
		// MandateHolderId
		// 
		this.MandateHolderId.HeaderText = "MandateHolderId";
		this.MandateHolderId.Name = "MandateHolderId";
		// 
		// MandateHolderType
		// 
		this.MandateHolderType.HeaderText = "MandateHolderType";
		this.MandateHolderType.Name = "MandateHolderType";
		this.MandateHolderType.Width = 120;
		// 
		// PatientId
		// 
		this.PatientId.HeaderText = "PatientId";
		this.PatientId.Name = "PatientId";
		// 
		// PatientFirstname
		// 
		this.PatientFirstname.HeaderText = "PatientFirstname";
		this.PatientFirstname.Name = "PatientFirstname";
		// 
		// PatientLastname
		// 
		this.PatientLastname.HeaderText = "PatientLastname";
		this.PatientLastname.Name = "PatientLastname";
		// 
		// SelectMandate
		// 
		this.SelectMandate.HeaderText = "Select mandate";
		this.SelectMandate.Name = "SelectMandate";
		this.SelectMandate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
		this.SelectMandate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
		this.SelectMandate.Text = "Select mandate";
		this.SelectMandate.UseColumnTextForButtonValue = true;
		// 
		// ListMandatesRichTextBox
		// 
		this.ListMandatesRichTextBox.BackColor = System.Drawing.SystemColors.Window;
		this.ListMandatesRichTextBox.CausesValidation = false;
		this.ListMandatesRichTextBox.Location = new System.Drawing.Point(3, 62);
		this.ListMandatesRichTextBox.Name = "ListMandatesRichTextBox";
		this.ListMandatesRichTextBox.ReadOnly = true;
		this.ListMandatesRichTextBox.Size = new System.Drawing.Size(804, 383);
		this.ListMandatesRichTextBox.TabIndex = 36;
		this.ListMandatesRichTextBox.Text = "";
		// 
		// ExpirationDateColumn
		// 
		this.ExpirationDateColumn.HeaderText = "Expirationdate";
		this.ExpirationDateColumn.Name = "ExpirationDateColumn";
		// 
		// RIDColumnHeader
		// 
		this.RIDColumnHeader.Text = "RID";
		this.RIDColumnHeader.Width = 140;
		// 
		// ExpirationDateColumnHeader
		// 
		this.ExpirationDateColumnHeader.Text = "ExpirationDateColumnHeader";
		this.ExpirationDateColumnHeader.Width = 164;
		// 
		// ViewColumnHeader
		// 
		this.ViewColumnHeader.Text = "ViewColumnHeader";
		this.ViewColumnHeader.Width = 181;
		// 
		// SelectColumnHeader
		// 
		this.SelectColumnHeader.Text = "SelectColumnHeader";
		this.SelectColumnHeader.Width = 178;
		// 
		// StatusColumnHeader
		// 
		this.StatusColumnHeader.Text = "Status";
		this.StatusColumnHeader.Width = 140;
		// 
		// DateColumnHeader
		// 
		this.DateColumnHeader.Text = "DateColumnHeader";
		this.DateColumnHeader.Width = 164;
		// 
		// TabControl2
		// 
		this.TabControl2.Controls.Add(this.TabPage18);
		this.TabControl2.Controls.Add(this.TabPage8);
		this.TabControl2.Location = new System.Drawing.Point(16, 12);
		this.TabControl2.Name = "TabControl2";
		this.TabControl2.SelectedIndex = 0;
		this.TabControl2.Size = new System.Drawing.Size(830, 532);
		this.TabControl2.TabIndex = 1;
		// 
		// TabPage18
		// 
		this.TabPage18.Controls.Add(this.TabControl5);
		this.TabPage18.Location = new System.Drawing.Point(4, 22);
		this.TabPage18.Name = "TabPage18";
		this.TabPage18.Size = new System.Drawing.Size(822, 506);
		this.TabPage18.TabIndex = 8;
		this.TabPage18.Text = "General";
		this.TabPage18.UseVisualStyleBackColor = true;
		// 
		// TabControl5
		// 
		this.TabControl5.Controls.Add(this.TabPage20);
		this.TabControl5.Location = new System.Drawing.Point(3, 0);
		this.TabControl5.Name = "TabControl5";
		this.TabControl5.SelectedIndex = 0;
		this.TabControl5.Size = new System.Drawing.Size(821, 510);
		this.TabControl5.TabIndex = 0;
		// 
		// TabPage20
		// 
		this.TabPage20.Controls.Add(this.Label40);
		this.TabPage20.Controls.Add(this.btnFallbackSession);
		this.TabPage20.Controls.Add(this.Label35);
		this.TabPage20.Controls.Add(this.txtSamlToken);
		this.TabPage20.Controls.Add(this.btnCreateSession);
		this.TabPage20.Location = new System.Drawing.Point(4, 22);
		this.TabPage20.Name = "TabPage20";
		this.TabPage20.Padding = new System.Windows.Forms.Padding(3);
		this.TabPage20.Size = new System.Drawing.Size(813, 484);
		this.TabPage20.TabIndex = 3;
		this.TabPage20.Text = "Create Session";
		this.TabPage20.UseVisualStyleBackColor = true;
		// 
		// Label40
		// 
		this.Label40.AutoSize = true;
		this.Label40.Location = new System.Drawing.Point(3, 56);
		this.Label40.Name = "Label40";
		this.Label40.Size = new System.Drawing.Size(69, 13);
		this.Label40.TabIndex = 19;
		this.Label40.Text = "SAML token:";
		// 
		// btnFallbackSession
		// 
		this.btnFallbackSession.Location = new System.Drawing.Point(133, 6);
		this.btnFallbackSession.Name = "btnFallbackSession";
		this.btnFallbackSession.Size = new System.Drawing.Size(142, 23);
		this.btnFallbackSession.TabIndex = 3;
		this.btnFallbackSession.Text = "Create Fallback Session";
		this.btnFallbackSession.UseVisualStyleBackColor = true;
		// 
		// Label35
		// 
		this.Label35.AutoSize = true;
		this.Label35.Location = new System.Drawing.Point(3, 32);
		this.Label35.Name = "Label35";
		this.Label35.Size = new System.Drawing.Size(0, 13);
		this.Label35.TabIndex = 2;
		// 
		// txtSamlToken
		// 
		this.txtSamlToken.Location = new System.Drawing.Point(0, 72);
		this.txtSamlToken.Name = "txtSamlToken";
		this.txtSamlToken.Size = new System.Drawing.Size(814, 396);
		this.txtSamlToken.TabIndex = 1;
		this.txtSamlToken.Text = "";
		// 
		// btnCreateSession
		// 
		this.btnCreateSession.Location = new System.Drawing.Point(0, 6);
		this.btnCreateSession.Name = "btnCreateSession";
		this.btnCreateSession.Size = new System.Drawing.Size(127, 23);
		this.btnCreateSession.TabIndex = 0;
		this.btnCreateSession.Text = "Create Session";
		this.btnCreateSession.UseVisualStyleBackColor = true;
		// 
		// Button1
		// 
		this.Button1.Location = new System.Drawing.Point(150, 0);
		this.Button1.Name = "Button1";
		this.Button1.Size = new System.Drawing.Size(142, 23);
		this.Button1.TabIndex = 3;
		this.Button1.Text = "Create Fallback Session";
		this.Button1.UseVisualStyleBackColor = true;
		// 
		// Label26
		// 
		this.Label26.AutoSize = true;
		this.Label26.Location = new System.Drawing.Point(3, 32);
		this.Label26.Name = "Label26";
		this.Label26.Size = new System.Drawing.Size(87, 13);
		this.Label26.TabIndex = 2;
		this.Label26.Text = "Login Response:";
		// 
		// RichtxtArchivePrescriptionCommentSGUID
		// 
		this.RichtxtArchivePrescriptionCommentSGUID.Location = new System.Drawing.Point(0, 51);
		this.RichtxtArchivePrescriptionCommentSGUID.Name = "RichtxtArchivePrescriptionCommentSGUID";
		this.RichtxtArchivePrescriptionCommentSGUID.Size = new System.Drawing.Size(779, 417);
		this.RichtxtArchivePrescriptionCommentSGUID.TabIndex = 1;
		this.RichtxtArchivePrescriptionCommentSGUID.Text = "";
		// 
		// Button2
		// 
		this.Button2.Location = new System.Drawing.Point(0, 0);
		this.Button2.Name = "Button2";
		this.Button2.Size = new System.Drawing.Size(127, 23);
		this.Button2.TabIndex = 0;
		this.Button2.Text = "Create Session";
		this.Button2.UseVisualStyleBackColor = true;
		// 
		// Button3
		// 
		this.Button3.Location = new System.Drawing.Point(150, 0);
		this.Button3.Name = "Button3";
		this.Button3.Size = new System.Drawing.Size(142, 23);
		this.Button3.TabIndex = 3;
		this.Button3.Text = "Create Fallback Session";
		this.Button3.UseVisualStyleBackColor = true;
		// 
		// Label31
		// 
		this.Label31.AutoSize = true;
		this.Label31.Location = new System.Drawing.Point(3, 32);
		this.Label31.Name = "Label31";
		this.Label31.Size = new System.Drawing.Size(87, 13);
		this.Label31.TabIndex = 2;
		this.Label31.Text = "Login Response:";
		// 
		// RichtxtArchivePrescriptionCommentDGUID
		// 
		this.RichtxtArchivePrescriptionCommentDGUID.Location = new System.Drawing.Point(0, 51);
		this.RichtxtArchivePrescriptionCommentDGUID.Name = "RichtxtArchivePrescriptionCommentDGUID";
		this.RichtxtArchivePrescriptionCommentDGUID.Size = new System.Drawing.Size(779, 417);
		this.RichtxtArchivePrescriptionCommentDGUID.TabIndex = 1;
		this.RichtxtArchivePrescriptionCommentDGUID.Text = "";
		// 
		// Button4
		// 
		this.Button4.Location = new System.Drawing.Point(0, 0);
		this.Button4.Name = "Button4";
		this.Button4.Size = new System.Drawing.Size(127, 23);
		this.Button4.TabIndex = 0;
		this.Button4.Text = "Create Session";
		this.Button4.UseVisualStyleBackColor = true;
		// 
		// Button5
		// 
		this.Button5.Location = new System.Drawing.Point(150, 0);
		this.Button5.Name = "Button5";
		this.Button5.Size = new System.Drawing.Size(142, 23);
		this.Button5.TabIndex = 3;
		this.Button5.Text = "Create Fallback Session";
		this.Button5.UseVisualStyleBackColor = true;
		// 
		// Label32
		// 
		this.Label32.AutoSize = true;
		this.Label32.Location = new System.Drawing.Point(3, 32);
		this.Label32.Name = "Label32";
		this.Label32.Size = new System.Drawing.Size(87, 13);
		this.Label32.TabIndex = 2;
		this.Label32.Text = "Login Response:";
		// 
		// RichtxtArchivePrescriptionCommentRid
		// 
		this.RichtxtArchivePrescriptionCommentRid.Location = new System.Drawing.Point(0, 51);
		this.RichtxtArchivePrescriptionCommentRid.Name = "RichtxtArchivePrescriptionCommentRid";
		this.RichtxtArchivePrescriptionCommentRid.Size = new System.Drawing.Size(779, 417);
		this.RichtxtArchivePrescriptionCommentRid.TabIndex = 1;
		this.RichtxtArchivePrescriptionCommentRid.Text = "";
		// 
		// Button6
		// 
		this.Button6.Location = new System.Drawing.Point(0, 0);
		this.Button6.Name = "Button6";
		this.Button6.Size = new System.Drawing.Size(127, 23);
		this.Button6.TabIndex = 0;
		this.Button6.Text = "Create Session";
		this.Button6.UseVisualStyleBackColor = true;
		// 
		// Button9
		// 
		this.Button9.Location = new System.Drawing.Point(150, 0);
		this.Button9.Name = "Button9";
		this.Button9.Size = new System.Drawing.Size(142, 23);
		this.Button9.TabIndex = 3;
		this.Button9.Text = "Create Fallback Session";
		this.Button9.UseVisualStyleBackColor = true;
		// 
		// Label34
		// 
		this.Label34.AutoSize = true;
		this.Label34.Location = new System.Drawing.Point(3, 32);
		this.Label34.Name = "Label34";
		this.Label34.Size = new System.Drawing.Size(87, 13);
		this.Label34.TabIndex = 2;
		this.Label34.Text = "Login Response:";
		// 
		// RichTextBox5
		// 
		this.RichTextBox5.Location = new System.Drawing.Point(0, 51);
		this.RichTextBox5.Name = "RichTextBox5";
		this.RichTextBox5.Size = new System.Drawing.Size(779, 417);
		this.RichTextBox5.TabIndex = 1;
		this.RichTextBox5.Text = "";
		// 
		// Button10
		// 
		this.Button10.Location = new System.Drawing.Point(0, 0);
		this.Button10.Name = "Button10";
		this.Button10.Size = new System.Drawing.Size(127, 23);
		this.Button10.TabIndex = 0;
		this.Button10.Text = "Create Session";
		this.Button10.UseVisualStyleBackColor = true;
		// 
		// LoginButton
		// 
		this.LoginButton.Location = new System.Drawing.Point(0, 0);
		this.LoginButton.Name = "LoginButton";
		this.LoginButton.Size = new System.Drawing.Size(127, 23);
		this.LoginButton.TabIndex = 0;
		this.LoginButton.Text = "Create Session";
		this.LoginButton.UseVisualStyleBackColor = true;
		// 
		// LoginResponse
		// 
		this.LoginResponse.Location = new System.Drawing.Point(0, 51);
		this.LoginResponse.Name = "LoginResponse";
		this.LoginResponse.Size = new System.Drawing.Size(779, 417);
		this.LoginResponse.TabIndex = 1;
		this.LoginResponse.Text = "";
		// 
		// Label1
		// 
		this.Label1.AutoSize = true;
		this.Label1.Location = new System.Drawing.Point(3, 32);
		this.Label1.Name = "Label1";
		this.Label1.Size = new System.Drawing.Size(87, 13);
		this.Label1.TabIndex = 2;
		// 
		// btnCreateFallbackSession
		// 
		this.btnCreateFallbackSession.Location = new System.Drawing.Point(150, 0);
		this.btnCreateFallbackSession.Name = "btnCreateFallbackSession";
		this.btnCreateFallbackSession.Size = new System.Drawing.Size(142, 23);
		this.btnCreateFallbackSession.TabIndex = 3;
		this.btnCreateFallbackSession.Text = "Create Fallback Session";
		this.btnCreateFallbackSession.UseVisualStyleBackColor = true;
		// 
		// ExecutorTool
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.SystemColors.Window;
		this.ClientSize = new System.Drawing.Size(868, 593);
		this.Controls.Add(this.TabControl2);
		this.MaximizeBox = false;
		this.Name = "ExecutorTool";
		this.Text = "Executor Tool";
		this.TabPage8.ResumeLayout(false);
		this.tabPage.ResumeLayout(false);
		this.TabPage2.ResumeLayout(false);
		this.TabPage2.PerformLayout();
		this.TabControl1.ResumeLayout(false);
		this.TabPage5.ResumeLayout(false);
		this.TabPage6.ResumeLayout(false);
		this.TabPage3.ResumeLayout(false);
		this.TabPage3.PerformLayout();
		this.TabPage4.ResumeLayout(false);
		this.TabPage4.PerformLayout();
		this.TabPage24.ResumeLayout(false);
		this.TabPage24.PerformLayout();
		((System.ComponentModel.ISupportInitialize)this.GetOpenPrescriptionsListView).EndInit();
		this.TabPage25.ResumeLayout(false);
		this.TabPage25.PerformLayout();
		this.TabPage26.ResumeLayout(false);
		this.TabPage26.PerformLayout();
		this.TabPage27.ResumeLayout(false);
		this.TabPage27.PerformLayout();
		((System.ComponentModel.ISupportInitialize)this.ListReservationsDataGridView).EndInit();
		this.TabPage28.ResumeLayout(false);
		this.TabPage28.PerformLayout();
		((System.ComponentModel.ISupportInitialize)this.ListMandatesView).EndInit();
		this.TabControl2.ResumeLayout(false);
		this.TabPage18.ResumeLayout(false);
		this.TabControl5.ResumeLayout(false);
		this.TabPage20.ResumeLayout(false);
		this.TabPage20.PerformLayout();
		this.ResumeLayout(false);
	}
}
