/*
 * Windows Forms front end for testing a prescription-executor service: each button reads its tab's
 * text boxes and combo boxes, calls the executor module and shows the result or an error dialog. A
 * module is built anew on every call by GetRecipeModule or GetRecipeHospModule, and both first run
 * InitSystem. InitSystem loads configuration once from the command line, fills the combo boxes and
 * sets the window title. Every handler clears the VB error state, disables its button, does the
 * call and re-enables the button on success or in the catch. Any failure is routed through
 * Information.Err into showError. The "-mock=true" switch swaps in a mock module and skips session
 * creation.
 */
using be.business.connector.common;
using java.text;
using java.util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Text;
using be.business.connector.core.exceptions;
using be.business.connector.core.utils;
using be.business.connector.recipe.executor;
using be.business.connector.recipe.executor.domain;
using be.business.connector.session;
using be.recipe.services.core;
using be.recipe.services.executor;
using ExecutorTool.My;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace ExecutorTool
{
	public partial class ExecutorTool : Form
	{
		public ExecutorTool()
		{
			// Hooked before InitializeComponent so each activation of the form runs InitSystem
			// through GetRecipeModule.
			Activated += new EventHandler(this.ExecutorTool_Activated);
			initRecipeModule = false;
			systemInitialized = false;
			// Page counters start at zero; InitSystem later writes them into the page labels, and
			// EnableGetOpenPrescriptionsListButtons reads the open-prescriptions counter.
			listOpenPrescriptionsListPageNumber = 0;
			listReservationsListPageNumber = 0;
			ListRidsHistoryPageNumber = 0;
			listRidsInProcessPageNumber = 0;
			InitializeComponent();
		}

        /// <summary>
        /// Runs InitSystem first, then returns a fresh module on each call; nothing is cached
        /// between calls.
        /// </summary>
        public ExecutorIntegrationModuleV4 GetRecipeModule()
        {
            InitSystem();
            // InStr searches the whole command line case-sensitively, so "-mock=true" anywhere
            // switches to the mock, while "-Mock=true" does not.
            if (Strings.InStr(Interaction.Command(), "-mock=true", CompareMethod.Binary) != 0)
                return new be.business.connector.recipe.executor.mock.ExecutorIntegrationModuleV4Mock();
            return new ExecutorIntegrationModuleV4Impl();
        }

        //GET RECIPE HOSP MODULE V4
        public be.business.connector.recipe.executor.HospitalExecutorIntegrationModuleV4Impl GetRecipeHospModule()
        {
            // Always the real hospital module; unlike GetRecipeModule there is no mock branch
            // here.
            InitSystem();
            return new be.business.connector.recipe.executor.HospitalExecutorIntegrationModuleV4Impl();
        }

        /// <summary>
        /// Returns the SAML assertion serialized as XML, or a plain notice text in mock mode;
        /// either way the caller writes the string into txtSamlToken.
        /// </summary>
        public string createNewSession(SessionType sessionType, string inss, string password)
        {
            InitSystem();
            string str;
            if (Strings.InStr(Interaction.Command(), "-mock=true", CompareMethod.Binary) != 0)
                str = "Create session not supported for mock";
            else
            {
                // The eID instantiator is set before the session is created, so any card access
                // during createSession goes through it.
                be.draratro.technicalconnector.beid.BeIDFactory.setInstantiator(new be.belvilio.draratro.technicalconnector.beid.BeIDNetInstantiator());
                // Works on a copy of the loaded properties; inss and password are null for an eID
                // session and filled only for a fallback session.
                be.draratro.technicalconnector.session.SessionItem sessionItem = SessionUtil.createSession(sessionType, PropertyHandler.getInstance().getPropertiesCopy(), inss, password);
                str = SAML10Converter.toXMLString(sessionItem.getSAMLToken().getAssertion());
            }
            return str;
        }

        private void InitSystem()
		{
            // systemInitialized is set only in the mock branch or when both config paths are
            // given, so without them the whole block runs again on the next call.
            if (Operators.ConditionalCompareObjectEqual(systemInitialized, false, false))
			{
				// Set before ApplicationConfig is initialized, so Java-side code that reads
				// os.name later sees this value.
				java.lang.System.setProperty("os.name", "Windows 8");
				ListOpenPrescriptionsPageNumberLabel.Text = "Page: " + Conversions.ToString(listOpenPrescriptionsListPageNumber);
				ListReservationsPageNumberLabel.Text = "Page: " + Conversions.ToString(listReservationsListPageNumber);
				ListRidsHistoryMonthLabel.Text = "Page: " + Conversions.ToString(ListRidsHistoryPageNumber);
				ListRidsInProcessPageNumberLabel.Text = "Page: " + Conversions.ToString(listRidsInProcessPageNumber);
				initComboboxes();
				if (Strings.InStr(Interaction.Command(), "-mock=true", CompareMethod.Binary) != 0)
				{
					ApplicationConfig.getInstance().initialize();
					systemInitialized = true;
				}
				else
				{
					string pathConfig_pConfig = null;
					string pathConfig_pValidate = null;
					bool pathConfigIsPresent = false;
					bool pathConfigValidationIsPresent = false;
					// The command line is split on single spaces, so a config path containing a
					// space is cut at that space.
					string[] array = Interaction.Command().Split(new char[]
					{
						' '
					});
					int num = 0;
					for (int j = array.Length; num < j; num = checked(num + 1))
					{
						string str = array[num];
						// Substring(8) drops the 8 characters of "-config=", e.g.
						// "-config=c:\a.props" gives "c:\a.props"; "-configValidation=" does not
						// match here because "V" follows "-config".
						if (Strings.InStr(str, "-config=", CompareMethod.Binary) != 0)
						{
							pathConfigIsPresent = true;
							pathConfig_pConfig = str.ToString().Substring(8);
							Debug.Print("Config file used  " + pathConfig_pConfig);
						}
						if (Strings.InStr(str, "-configValidation=", CompareMethod.Binary) != 0)
						{
							pathConfigValidationIsPresent = true;
							// 18 is the length of "-configValidation=".
							pathConfig_pValidate = str.ToString().Substring(18);
							Debug.Print("Config file used  " + pathConfig_pValidate);
						}
						// The scan stops as soon as both switches have been seen; if one appears
						// twice before that, the later one wins.
						if (pathConfigIsPresent & pathConfigValidationIsPresent)
						{
							break;
						}
					}
                    // Both paths must be non-empty; with only one present nothing is loaded and
                    // the form stays uninitialized.
                    if (!string.IsNullOrEmpty(pathConfig_pConfig) & !string.IsNullOrEmpty(pathConfig_pValidate))
                    {
                        ApplicationConfig.getInstance().initialize(pathConfig_pConfig, pathConfig_pValidate);
                        // The same identifier pre-fills the patient, history and mandate holder
                        // boxes; the hard-coded value applies only when user.inss is missing or
                        // empty.
                        string defaultInss = PropertyHandler.getInstance().getProperty("user.inss");
                        if (string.IsNullOrEmpty(defaultInss))
                            defaultInss = "84071230581";
                        ListOpenPrescriptionsPatientIdTextBox.Text = defaultInss;
                        ListRidsHistoryTextBox.Text = defaultInss;
                        MandateHolderIdTextBox.Text = defaultInss;
                        systemInitialized = true;
                    }
				}
				// Runs in both mock and configured modes and reads whatever properties are loaded
				// at that point.
				string text = PropertyHandler.getInstance().getProperty("sessionmanager.samlattributedesignator.3");
				string text2 = PropertyHandler.getInstance().getProperty("endpoint.executor.v4");
				string environment;
				string gateway = null;
				// Gateway suffix: "in" is tested before "up", so an endpoint containing both gets
				// "-IN"; e.g. an endpoint with "draratro-gateway" and "/int/" yields environment
				// "INT" and suffix " - eSIM-IN".
				if (text2.Contains("draratro-gateway"))
				{
					gateway = " - eSIM";
					if (text2.Contains("in"))
						gateway += "-IN";
					else if (text2.Contains("up"))
						gateway += "-UP";
				}
				// "/int/" is tested before ".test."; any endpoint matching neither is labelled
				// ACC.
				if (text2.Contains("/int/"))
					environment = "INT";
				else if (text2.Contains(".test."))
					environment = "TST";
				else
				{
					environment = "ACC";
				}
				// Only two profiles are shown: any designator containing "hospital" (lower case)
				// gives Hospital-Pharmacy, everything else Public-Pharmacy.
				if (text.Contains("hospital"))
					text = "Hospital-Pharmacy";
				else
				{
					text = "Public-Pharmacy";
				}
				// gateway stays null outside the draraTro gateway and concatenates as empty, e.g.
				// "Profile: Public-Pharmacy: <nihii> - Environment: INT".
				Text = "Profile: " + text + ": " + PropertyHandler.getInstance().getProperty("user.nihii") + " - Environment: " + environment + gateway;
			}
		}

		/// <summary>
		/// Appends the enum names, so every call adds another full set of items to each box.
		/// </summary>
		private void initComboboxes()
		{
			GetPrescriptionMandateHolderTypeComboBox.Items.AddRange(Enum.GetNames(typeof(MandateHolderType.__Enum)));
			CreateFeedbackMandateHolderTypeComboBox.Items.AddRange(Enum.GetNames(typeof(MandateHolderType.__Enum)));
			ListNotificationMandateHolderTypeComboBox.Items.AddRange(Enum.GetNames(typeof(MandateHolderType.__Enum)));
			ListOpenPrescriptionsMandateHolderTypeComboBox.Items.AddRange(Enum.GetNames(typeof(MandateHolderType.__Enum)));
			ListRidsInProcessMandateHolderTypeComboBox.Items.AddRange(Enum.GetNames(typeof(MandateHolderType.__Enum)));
			ListRidsHisotryMandateHolderTypeComboBox.Items.AddRange(Enum.GetNames(typeof(MandateHolderType.__Enum)));
			ReservationsMandateHolderTypeComboBox.Items.AddRange(Enum.GetNames(typeof(MandateHolderType.__Enum)));
			ListOpenPrescriptionsBreakTheGlassComboBox.Items.AddRange(Enum.GetNames(typeof(ReasonBreakTheGlass.__Enum)));
			ListRidsHistoryBreakTheGlassComboBox.Items.AddRange(Enum.GetNames(typeof(ReasonBreakTheGlass.__Enum)));
		}

		/// <summary>
		/// Builds one message text from the error's exception; the validation exception is tested
		/// first, so it never reaches the second branch.
		/// </summary>
		private void showError(ErrObject p1)
		{
			if (p1.GetException() is IntegrationModuleValidationException)
			{
				string text = "";
				IntegrationModuleValidationException ex = p1.GetException() as IntegrationModuleValidationException;
				if (ex.getValidationErrors() != null)
				{
					// Each validation error is converted to text and followed by CRLF; a null
					// error list shows an empty message box.
					int num = ex.getValidationErrors().size() - 1;
					for (int i = 0; i <= num; i = checked(i + 1))
					{
						object objectValue = RuntimeHelpers.GetObjectValue(ex.getValidationErrors().get(i));
						text = Conversions.ToString(Operators.ConcatenateObject(text, Operators.ConcatenateObject(objectValue, "\r\n")));
					}
				}
				MessageBox.Show(text, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			else if (p1.GetException() is IntegrationModuleException)
			{
				string text2 = "";
				IntegrationModuleException ex2 = p1.GetException() as IntegrationModuleException;
				if (ex2.getMessages() != null)
				{
					int num2 = ex2.getMessages().size() - 1;
					for (int j = 0; j <= num2; j = checked(j + 1))
					{
						LocalisedString localisedString = (LocalisedString)ex2.getMessages().get(j);
						// Only messages whose language is "EN" are kept; messages in other
						// languages are dropped.
						if (Operators.CompareString(localisedString.getLang().toString(), "EN", false) == 0)
							text2 = text2 + localisedString.getValue() + "\r\n";
					}
				}
				// The raw exception message is added only when the message list exists but is
				// empty, so it does not duplicate the localised texts.
				if (ex2.getMessage() != null && ex2.getMessages() != null && ex2.getMessages().size() == 0)
					text2 = text2 + "Error: " + ex2.getMessage() + "\r\n";
				if (ex2.getMessageCode() != null)
					text2 = text2 + "ErrorCode: " + ex2.getMessageCode() + "\r\n";
				if (ex2.getPrescriptionStatus() != null)
					text2 = text2 + "PrescriptionStatus: " + ex2.getPrescriptionStatus().toString() + "\r\n";
				if (ex2.getStatusUpdater() != null)
					text2 = text2 + "StatusUpdater: " + ex2.getStatusUpdater() + "\r\n";
				MessageBox.Show(text2, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			else if (!string.IsNullOrEmpty(p1.Description))
				MessageBox.Show(p1.Description, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}

		//MARK AS DELIVERED BUTTON
		private void MarkAsDeliveredButton_Click(object sender, EventArgs e)
		{
			ProjectData.ClearProjectError();
			try
			{
				MarkAsDeliveredButton.Enabled = false;
				// The RID, mandate holder id and type are read from the Get Prescription tab,
				// which the three mark-as buttons and Revoke share.
				ExecutorIntegrationModuleV4 recipeModule = GetRecipeModule();
				recipeModule.markAsDelivered(GetPrescriptionRID.Text, GetPrescriptionMandateHolderIdTextBox.Text, translateMandateHolderType(GetPrescriptionMandateHolderTypeComboBox.Text));
				MessageBox.Show("Prescription successfully marked as delivered!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				MarkAsDeliveredButton.Enabled = true;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				showError(Information.Err());
				MarkAsDeliveredButton.Enabled = true;
				ProjectData.ClearProjectError();
			}
		}

		//MARK AS UNDELIVERED BUTTON
		private void MarkAsUndeliveredButton_Click(object sender, EventArgs e)
		{
			ProjectData.ClearProjectError();
			try
			{
				MarkAsUndeliveredButton.Enabled = false;
				ExecutorIntegrationModuleV4 recipeModule = GetRecipeModule();
				recipeModule.markAsUndelivered(GetPrescriptionRID.Text, GetPrescriptionMandateHolderIdTextBox.Text, translateMandateHolderType(GetPrescriptionMandateHolderTypeComboBox.Text));
				MessageBox.Show("Prescription successfully marked as undelivered!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				MarkAsUndeliveredButton.Enabled = true;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				showError(Information.Err());
				MarkAsUndeliveredButton.Enabled = true;
				ProjectData.ClearProjectError();
			}
		}

		//MARK AS ARCHIVED BUTTON
		private void MarkAsArchivedButton_Click(object sender, EventArgs e)
		{
			ProjectData.ClearProjectError();
			try
			{
				MarkAsArchivedButton.Enabled = false;
				ExecutorIntegrationModuleV4 recipeModule = GetRecipeModule();
				recipeModule.markAsArchived(GetPrescriptionRID.Text, GetPrescriptionMandateHolderIdTextBox.Text, translateMandateHolderType(GetPrescriptionMandateHolderTypeComboBox.Text));
				MessageBox.Show("Prescription successfully marked as archived!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				MarkAsArchivedButton.Enabled = true;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				showError(Information.Err());
				MarkAsArchivedButton.Enabled = true;
				ProjectData.ClearProjectError();
			}
		}

		//Revoque button
		private void RevokeButton_Click(object sender, EventArgs e)
		{
			ProjectData.ClearProjectError();
			try
			{
				RevokeButton.Enabled = false;
				ExecutorIntegrationModuleV4 recipeModule = GetRecipeModule();
				// The reason comes from a modal input box; cancelling it gives an empty string,
				// which is still passed to revokePrescription.
				recipeModule.revokePrescription(GetPrescriptionRID.Text, Interaction.InputBox("Revoke Reason:", "", "", -1, -1), GetPrescriptionMandateHolderIdTextBox.Text, translateMandateHolderType(GetPrescriptionMandateHolderTypeComboBox.Text));
				MessageBox.Show("Prescription " + GetPrescriptionRID.Text + " successfully revoked!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				RevokeButton.Enabled = true;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				showError(Information.Err());
				RevokeButton.Enabled = true;
				ProjectData.ClearProjectError();
			}
		}

		//CreateFeedBack button
		private void CreateFeedbackBtn_Click(object sender, EventArgs e)
		{
			ProjectData.ClearProjectError();
			try
			{
				CreateFeedbackBtn.Enabled = false;
				byte[] feedbackContent;
				UTF8Encoding encoding = new UTF8Encoding();
				// The feedback text is sent as UTF-8 bytes.
				feedbackContent = encoding.GetBytes(CreateFeedbackContent.Text);
				ExecutorIntegrationModuleV4 recipeModule = GetRecipeModule();
				// long.Parse then ToString normalises the prescriber id, e.g. "00123" becomes
				// "123"; non-numeric text throws a FormatException that ends in showError.
				recipeModule.createFeedback(Conversions.ToString(long.Parse(CreateFeedbackPrescriber.Text)), CreateFeedbackRID.Text, feedbackContent, CreateFeedbackMandateHolderIdTextBox.Text, translateMandateHolderType(CreateFeedbackMandateHolderTypeComboBox.Text));
				MessageBox.Show("Feedback created!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				CreateFeedbackBtn.Enabled = true;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				showError(Information.Err());
				CreateFeedbackBtn.Enabled = true;
				ProjectData.ClearProjectError();
			}
		}

		//LISTNOTIFICATION button
		private void ListNotificationsButton_Click(object sender, EventArgs e)
		{
			ProjectData.ClearProjectError();
			try
			{
				ListNotificationsButton.Enabled = false;
				ExecutorIntegrationModuleV4 recipeModule = GetRecipeModule();
				// The argument is the inverse of the Unread check box: checking it passes false.
				List list = recipeModule.listNotifications(!ListNotificationsUnreadCheckBox.Checked, ListNotificationMandateHolderIdTextBox.Text, translateMandateHolderType(ListNotificationMandateHolderTypeComboBox.Text));
				// The result box is cleared before the list is rebuilt, so an exception mid-loop
				// leaves a partial listing.
				ListNotificationsResult.Text = "";
				if (list != null)
				{
					int num3 = list.size() - 1;
					for (int i = 0; i <= num3; i = checked(i + 1))
					{
						// Each notification is written as a block: a "=" rule, sender, the send
						// date only when present, a "-" rule, the content converted from bytes by
						// IOUtils.strConvert, and a closing "-" rule.
						be.business.connector.recipe.executor.domain.ListNotificationsItem listNotificationsItem = (be.business.connector.recipe.executor.domain.ListNotificationsItem)list.get(i);
						RichTextBox richTextBox = ListNotificationsResult;
						RichTextBox richTextBox2 = richTextBox;
						richTextBox.Text = richTextBox2.Text + "=================================================\r\n";
						RichTextBox richTextBox3 = ListNotificationsResult;
						RichTextBox richTextBox4 = richTextBox3;
						richTextBox3.Text = richTextBox4.Text + "Sent by : " + listNotificationsItem.getSentBy().ToString() + "\r\n";
						if (listNotificationsItem.getSentDate() != null)
						{
							RichTextBox richTextBox5 = ListNotificationsResult;
							RichTextBox richTextBox6 = richTextBox5;
							// Only the date part is printed, e.g. "2020-03-05"; the time of day is
							// dropped.
							richTextBox5.Text = richTextBox6.Text + "Sent date : " + new SimpleDateFormat("yyyy-MM-dd").format(listNotificationsItem.getSentDate().getTime()) + "\r\n";
						}
						RichTextBox richTextBox7 = ListNotificationsResult;
						RichTextBox richTextBox8 = richTextBox7;
						richTextBox7.Text = richTextBox8.Text + "-------------------------------------------------\r\n";
						RichTextBox richTextBox9 = ListNotificationsResult;
						RichTextBox richTextBox10 = richTextBox9;
						richTextBox9.Text = richTextBox10.Text + IOUtils.strConvert(listNotificationsItem.getContent()) + "\r\n";
						RichTextBox richTextBox11 = ListNotificationsResult;
						RichTextBox richTextBox12 = richTextBox11;
						richTextBox11.Text = richTextBox12.Text + "-------------------------------------------------\r\n";
					}
				}
				ListNotificationsButton.Enabled = true;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				showError(Information.Err());
				ListNotificationsButton.Enabled = true;
				ProjectData.ClearProjectError();
			}
		}

		//CreateSession button
		private void btnCreateSession_Click(object sender, EventArgs e)
		{
			ProjectData.ClearProjectError();
			try
			{
				btnCreateSession.Enabled = false;
				// eID session: no identifier or password is passed, so those arguments stay null
				// in createSession.
				txtSamlToken.Text = createNewSession(be.business.connector.session.SessionType.EID_SESSION, null, null);
				btnCreateSession.Enabled = true;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				showError(Information.Err());
				btnCreateSession.Enabled = true;
				ProjectData.ClearProjectError();
			}
		}

		//FallbackSession button
		private void btnFallbackSession_Click(object sender, EventArgs e)
		{
			ProjectData.ClearProjectError();
			try
			{
				btnFallbackSession.Enabled = false;
				// Same default identifier rule as InitSystem: the user.inss property, or the
				// hard-coded value when it is missing or empty.
				string niss = PropertyHandler.getInstance().getProperty("user.inss");
				if (string.IsNullOrEmpty(niss))
					niss = "84071230581";
				PasswordPrompt passwordPrompt = new PasswordPrompt();
				passwordPrompt.niss.Text = niss;
				// The session is created only when the prompt is closed with OK; cancelling leaves
				// the current token text unchanged.
				if (passwordPrompt.ShowDialog() == DialogResult.OK)
					txtSamlToken.Text = createNewSession(be.business.connector.session.SessionType.FALLBACK_SESSION, passwordPrompt.niss.Text, passwordPrompt.password.Text);
				btnFallbackSession.Enabled = true;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				showError(Information.Err());
				btnFallbackSession.Enabled = true;
				ProjectData.ClearProjectError();
			}
		}

		//GET STATUS BUTTON
		private void GetPrescriptionButton_Click(object sender, EventArgs e)
		{
			ProjectData.ClearProjectError();
			try
			{
				GetPrescriptionButton.Enabled = false;
				GetprescriptionContent.Clear();
				GetPrescriptionPrescriber.Clear();
				GetPrescriptionPatient.Clear();
				GetprescriptionContent.Clear();
				ExpirationDateTextBox.Clear();
				VisionTextBox.Clear();
				be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult getPrescriptionForExecutorResult;
				// The module is chosen by the keystore property: a name containing "HOSPITAL"
				// (case-sensitive) uses the hospital module, any other the public one.
				if (!PropertyHandler.getInstance().getProperty("sessionmanager.holderofkey.keystore").Contains("HOSPITAL")) {
					ExecutorIntegrationModuleV4 recipeModule = GetRecipeModule();
					// If a module were null, the result would stay null and the next line would
					// throw into the catch.
					getPrescriptionForExecutorResult = ((recipeModule != null) ? recipeModule.getPrescription(GetPrescriptionRID.Text, GetPrescriptionMandateHolderIdTextBox.Text, translateMandateHolderType(GetPrescriptionMandateHolderTypeComboBox.Text)) : null);
				}
				else {
					HospitalExecutorIntegrationModuleV4Impl recipeHospModule = GetRecipeHospModule();
					getPrescriptionForExecutorResult = ((recipeHospModule != null) ? recipeHospModule.getPrescription(GetPrescriptionRID.Text, GetPrescriptionMandateHolderIdTextBox.Text, translateMandateHolderType(GetPrescriptionMandateHolderTypeComboBox.Text)) : null);
				}
				// getTime() turns the returned calendar into a date whose toString gives the
				// displayed text.
				GetPrescriptionDate.Text = getPrescriptionForExecutorResult.getCreationDate().getTime().toString();
				GetPrescriptionPrescriber.Text = getPrescriptionForExecutorResult.getPrescriberId();
				GetPrescriptionPatient.Text = getPrescriptionForExecutorResult.getPatientId();
				GetprescriptionContent.Text = IOUtils.strConvert(getPrescriptionForExecutorResult.getPrescription());
				string pattern = "yyyy-MM-dd";
				SimpleDateFormat simpleDateFormat = new SimpleDateFormat(pattern);
				string text = "";
				if (getPrescriptionForExecutorResult.getExpirationDate() != null)
				{
					// The expiration box is written only when a date exists; otherwise it stays
					// empty from the Clear above.
					text = simpleDateFormat.format(getPrescriptionForExecutorResult.getExpirationDate().getTime());
					ExpirationDateTextBox.Text = text;
				}
				VisionTextBox.Text = getPrescriptionForExecutorResult.getVision();
				// Information.IsDBNull is true only for a DBNull value, so for any other return
				// the insurability text box receives it.
				if (Information.IsDBNull(getPrescriptionForExecutorResult.getInsurabilityResponse()))
				{
					MessageBox.Show("No Insurability!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else
				{
					txtInsurabilityOrchestration.Text = getPrescriptionForExecutorResult.getInsurabilityResponse();
				}
				// booleanValue() unboxes the Java Boolean for the check box.
				feedbackCheckbox.Checked = getPrescriptionForExecutorResult.isFeedbackAllowed().booleanValue();
				// The RID and prescriber are copied into the feedback tab, so a feedback can be
				// created for this prescription straight away.
				CreateFeedbackRID.Text = GetPrescriptionRID.Text;
				CreateFeedbackPrescriber.Text = getPrescriptionForExecutorResult.getPrescriberId().ToString();

                GetPrescriptionButton.Enabled = true;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				showError(Information.Err());
				GetPrescriptionButton.Enabled = true;
				ProjectData.ClearProjectError();
			}
		}

		//GET DELIVERED PRESCRIPTION BUTTON
		/// <summary>
		/// Same as Get Prescription, but asks for a prescription that is already delivered
		/// (alreadyDelivered set), so it is read without being put in process.
		/// </summary>
		private void GetDeliverdPrescriptionButton_Click(object sender, EventArgs e)
		{
			ProjectData.ClearProjectError();
			try
			{
				GetDeliverdPrescriptionButton.Enabled = false;
				GetprescriptionContent.Clear();
				GetPrescriptionPrescriber.Clear();
				GetPrescriptionPatient.Clear();
				ExpirationDateTextBox.Clear();
				VisionTextBox.Clear();
				be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult getPrescriptionForExecutorResult;
				// Same module choice as GetPrescriptionButton_Click, with the extra true argument
				// on both paths.
				if (!PropertyHandler.getInstance().getProperty("sessionmanager.holderofkey.keystore").Contains("HOSPITAL"))
					getPrescriptionForExecutorResult = GetRecipeModule().getPrescription(GetPrescriptionRID.Text, GetPrescriptionMandateHolderIdTextBox.Text, translateMandateHolderType(GetPrescriptionMandateHolderTypeComboBox.Text), true);
				else
					getPrescriptionForExecutorResult = GetRecipeHospModule().getPrescription(GetPrescriptionRID.Text, GetPrescriptionMandateHolderIdTextBox.Text, translateMandateHolderType(GetPrescriptionMandateHolderTypeComboBox.Text), true);
				GetPrescriptionDate.Text = getPrescriptionForExecutorResult.getCreationDate().getTime().toString();
				GetPrescriptionPrescriber.Text = getPrescriptionForExecutorResult.getPrescriberId();
				GetPrescriptionPatient.Text = getPrescriptionForExecutorResult.getPatientId();
				GetprescriptionContent.Text = IOUtils.strConvert(getPrescriptionForExecutorResult.getPrescription());
				if (getPrescriptionForExecutorResult.getExpirationDate() != null)
					ExpirationDateTextBox.Text = new SimpleDateFormat("yyyy-MM-dd").format(getPrescriptionForExecutorResult.getExpirationDate().getTime());
				VisionTextBox.Text = getPrescriptionForExecutorResult.getVision();
				// Unlike the plain Get Prescription handler, the insurability text is written
				// directly, with no "No Insurability!" notice.
				txtInsurabilityOrchestration.Text = getPrescriptionForExecutorResult.getInsurabilityResponse();
				feedbackCheckbox.Checked = getPrescriptionForExecutorResult.isFeedbackAllowed().booleanValue();
				CreateFeedbackRID.Text = GetPrescriptionRID.Text;
				CreateFeedbackPrescriber.Text = getPrescriptionForExecutorResult.getPrescriberId();
				GetDeliverdPrescriptionButton.Enabled = true;
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				showError(Information.Err());
				GetDeliverdPrescriptionButton.Enabled = true;
				ProjectData.ClearProjectError();
			}
		}

        private void ExecutorTool_Activated(object sender, EventArgs e)
		{
			ProjectData.ClearProjectError();
			try
			{
				// The returned module is discarded; the call is made for InitSystem's side
				// effects, and any configuration error surfaces here on activation.
				GetRecipeModule();
			}
			catch (Exception ex)
			{
				ProjectData.SetProjectError(ex);
				showError(Information.Err());
				ProjectData.ClearProjectError();
			}
		}

        /// <summary>
        /// Wraps GetOpenPrescriptionsList with button disabling; the buttons are re-enabled on both
        /// success and failure.
        /// </summary>
        private void GetOpenPrescriptionsListButton_Click(object sender, EventArgs e)
		{
			ProjectData.ClearProjectError();
			try
			{
				DisableGetOpenPrescriptionsListButtons();
				GetOpenPrescriptionsList();
				EnableGetOpenPrescriptionsListButtons();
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
		/// Get and Put in process are always re-enabled; Next page only when the page counter is
		/// not zero.
		/// </summary>
		private void EnableGetOpenPrescriptionsListButtons()
		{
			GetOpenPrescriptionsListButton.Enabled = true;
			PutInProcessButton.Enabled = true;
			if (listOpenPrescriptionsListPageNumber == 0)
			{
				NextPageButton.Enabled = false;
				return;
			}
			NextPageButton.Enabled = true;
		}

		/// <summary>
		/// Disables all four list buttons so no second request starts while one runs.
		/// </summary>
		private void DisableGetOpenPrescriptionsListButtons()
		{
			GetOpenPrescriptionsListButton.Enabled = false;
			NextPageButton.Enabled = false;
			PreviousPageButton.Enabled = false;
			PutInProcessButton.Enabled = false;
		}

		/// <summary>
		/// Reacts only to clicks in the column named ViewColumn; clicks in other columns do
		/// nothing.
		/// </summary>
		private void GetOpenPrescriptionsListView_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			ProjectData.ClearProjectError();
			try
			{
				string name = GetOpenPrescriptionsListView.Columns[e.ColumnIndex].Name;
				if (Operators.CompareString(name, "ViewColumn", false) == 0)
				{
					// The RID is taken from the grid's current row, then matched against the last
					// stored ListOpenPrescriptionsResult.
					object rid = GetOpenPrescriptionsListView.CurrentRow.Cells["RIDColumn"].Value;
					if (ListOpenPrescriptionsResult.getPrescriptions() != null)
					{
						int num = ListOpenPrescriptionsResult.getPrescriptions().size() - 1;
						for (int i = 0; i <= num; i = checked(i + 1))
						{
							GetOpenPrescriptionForExecutor getOpenPrescriptionForExecutor = (GetOpenPrescriptionForExecutor)ListOpenPrescriptionsResult.getPrescriptions().get(i);
							// Object comparison with binary text compare, so the RIDs must match
							// exactly; each match opens the popup, so duplicate RIDs open it once
							// per match.
							if (Operators.ConditionalCompareObjectEqual(getOpenPrescriptionForExecutor.getRid(), rid, false))
							{
								// The prescription bytes are decoded as UTF-8 for display in the
								// shared popup form.
								My.MyProject.Forms.PopupDialog.richTextBoxMessage.Text = Encoding.UTF8.GetString(getOpenPrescriptionForExecutor.getPrescription());
								My.MyProject.Forms.PopupDialog.richTextBoxMessage.Refresh();
								My.MyProject.Forms.PopupDialog.ShowDialog();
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

		private void PutInProcessButton_Click(object sender, EventArgs e)
		{
			ProjectData.ClearProjectError();
			try
			{
				DisableGetOpenPrescriptionsListButtons();
				// Column index 7 is taken as the check box column; the RIDs of ticked rows are
				// collected.
				List<string> checkedRows = GetCheckedRows(GetOpenPrescriptionsListView, 7);
				if (checkedRows.Count > 0)
				{
					PutRidsInProcessParam putRidsInProcessParam = new PutRidsInProcessParam();
					// The RIDs are copied into a Java ArrayList and appended to the parameter's
					// own RID list.
					java.util.ArrayList arrayList = new java.util.ArrayList();
					using (List<string>.Enumerator enumerator = checkedRows.GetEnumerator())
					{
						while (enumerator.MoveNext())
						{
							string rid = enumerator.Current;
							arrayList.add(rid);
						}
					}
					putRidsInProcessParam.getRids().addAll(arrayList);
					putRidsInProcessParam.setMandateHolderId(ListOpenPrescriptionsMandateHolderTextBox.Text);
					PutRidsInProcessResult putRidsInProcessResult = GetRecipeModule().putData(putRidsInProcessParam);
					// The status code text is converted to a number, so "100" or "100.0" both
					// count as success and reload the list; non-numeric text throws into the
					// catch.
					if (Conversions.ToDouble(putRidsInProcessResult.getStatus().getCode()) == 100.0)
					{
						GetOpenPrescriptionsList();
					}
					else
					{
						// On any other code, each English status message is shown in its own
						// message box and the list is not reloaded.
						List messages = putRidsInProcessResult.getStatus().getMessages();
						if (messages != null)
						{
							int num = messages.size() - 1;
							for (int i = 0; i <= num; i = checked(i + 1))
							{
								LocalisedString localisedString = (LocalisedString)messages.get(i);
								if (Operators.CompareString(localisedString.getLang().toString(), "EN", false) == 0)
								{
									MessageBox.Show(localisedString.getValue());
								}
							}
						}
					}
				}
				else
				{
					// Nothing is sent when no row is ticked.
					MessageBox.Show("No rows selected to put in process");
				}
				EnableGetOpenPrescriptionsListButtons();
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
		/// Returns the RIDColumn values of ticked rows in grid order; an empty grid gives an empty
		/// list.
		/// </summary>
		public List<string> GetCheckedRows(DataGridView grid, int checkboxColumnIndex)
		{
			List<string> list2 = new List<string>();
			int num = grid.RowCount - 1;
			for (int i = 0; i <= num; i = checked(i + 1))
			{
				// The cast throws if the given column does not hold check box cells; the exception
				// propagates to the caller's catch.
				DataGridViewCheckBoxCell dataGridViewCheckBoxCell = (DataGridViewCheckBoxCell)grid[checkboxColumnIndex, i];
				// EditedFormattedValue counts a box the user just ticked even before the edit is
				// committed to the cell value.
				bool flag = Conversions.ToBoolean(dataGridViewCheckBoxCell.EditedFormattedValue);
				if (flag)
				{
					list2.Add(Conversions.ToString(grid.Rows[i].Cells["RIDColumn"].Value));
				}
			}
			return list2;
		}
	}
}
