using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ExecutorTool
{
    public partial class ExecutorTool
    {
        internal virtual Label SelectedListReservationsStartDateLabel
        {
            get
            {
                return _SelectedListReservationsStartDateLabel;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(SelectedListReservationsStartDateLabel_Click);
                Label l = _SelectedListReservationsStartDateLabel;
                if (l != null)
                {
                    l.Click -= handler;
                }

                _SelectedListReservationsStartDateLabel = value;
                l = _SelectedListReservationsStartDateLabel;
                if (l != null)
                {
                    l.Click += handler;
                }
            }
        }

        internal virtual CheckBox DisableCalendarCheckbox
        {
            get
            {
                return _DisableCalendarCheckbox;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(DisableCalendarCheckbox_CheckedChanged);
                CheckBox t = _DisableCalendarCheckbox;
                if (t != null)
                {
                    t.CheckedChanged -= handler;
                }

                _DisableCalendarCheckbox = value;
                t = _DisableCalendarCheckbox;
                if (t != null)
                {
                    t.CheckedChanged += handler;
                }
            }
        }

        internal virtual TextBox GetPrescriptionMandateHolderIdTextBox
        {
            get
            {
                return _GetPrescriptionMandateHolderIdTextBox;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GetPrescriptionMandateHolderIdTextBox = value;
            }
        }

        internal virtual Label Label12
        {
            get
            {
                return _Label12;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label12 = value;
            }
        }

        internal virtual TextBox CreateFeedbackMandateHolderIdTextBox
        {
            get
            {
                return _CreateFeedbackMandateHolderIdTextBox;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _CreateFeedbackMandateHolderIdTextBox = value;
            }
        }

        internal virtual Label Label11
        {
            get
            {
                return _Label11;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label11 = value;
            }
        }

        internal virtual Button ResetMandatesButton
        {
            get
            {
                return _ResetMandatesButton;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(ResetMandatesButton_Click);
                Button t = _ResetMandatesButton;
                if (t != null)
                {
                    t.Click -= handler;
                }

                _ResetMandatesButton = value;
                t = _ResetMandatesButton;
                if (t != null)
                {
                    t.Click += handler;
                }
            }
        }

        internal virtual DataGridViewTextBoxColumn MandateHolderTypeColumn
        {
            get
            {
                return _MandateHolderTypeColumn;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _MandateHolderTypeColumn = value;
            }
        }

        internal virtual TextBox ListNotificationMandateHolderIdTextBox
        {
            get
            {
                return _ListNotificationMandateHolderIdTextBox;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ListNotificationMandateHolderIdTextBox = value;
            }
        }

        internal virtual Label Label13
        {
            get
            {
                return _Label13;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label13 = value;
            }
        }

        internal virtual TextBox ListRidsInProcessMandateHolderIdTextBox
        {
            get
            {
                return _ListRidsInProcessMandateHolderIdTextBox;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ListRidsInProcessMandateHolderIdTextBox = value;
            }
        }

        internal virtual Label Label14
        {
            get
            {
                return _Label14;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label14 = value;
            }
        }

        internal virtual TextBox ListRidsHistoryMandateHolderIdTextBox
        {
            get
            {
                return _ListRidsHistoryMandateHolderIdTextBox;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ListRidsHistoryMandateHolderIdTextBox = value;
            }
        }

        internal virtual Label Label15
        {
            get
            {
                return _Label15;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label15 = value;
            }
        }

        internal virtual TextBox ReservationsMandateHolderIdTextBox
        {
            get
            {
                return _ReservationsMandateHolderIdTextBox;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ReservationsMandateHolderIdTextBox = value;
            }
        }

        internal virtual Label Label16
        {
            get
            {
                return _Label16;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label16 = value;
            }
        }

        internal virtual ComboBox GetPrescriptionMandateHolderTypeComboBox
        {
            get
            {
                return _GetPrescriptionMandateHolderTypeComboBox;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GetPrescriptionMandateHolderTypeComboBox = value;
            }
        }

        internal virtual Label Label18
        {
            get
            {
                return _Label18;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label18 = value;
            }
        }

        internal virtual ComboBox CreateFeedbackMandateHolderTypeComboBox
        {
            get
            {
                return _CreateFeedbackMandateHolderTypeComboBox;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _CreateFeedbackMandateHolderTypeComboBox = value;
            }
        }

        internal virtual Label Label17
        {
            get
            {
                return _Label17;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label17 = value;
            }
        }

        internal virtual ComboBox ListNotificationMandateHolderTypeComboBox
        {
            get
            {
                return _ListNotificationMandateHolderTypeComboBox;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ListNotificationMandateHolderTypeComboBox = value;
            }
        }

        internal virtual Label Label19
        {
            get
            {
                return _Label19;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label19 = value;
            }
        }

        internal virtual ComboBox ListOpenPrescriptionsMandateHolderTypeComboBox
        {
            get
            {
                return _ListOpenPrescriptionsMandateHolderTypeComboBox;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ListOpenPrescriptionsMandateHolderTypeComboBox = value;
            }
        }

        internal virtual Label Label20
        {
            get
            {
                return _Label20;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label20 = value;
            }
        }

        internal virtual ComboBox ListRidsInProcessMandateHolderTypeComboBox
        {
            get
            {
                return _ListRidsInProcessMandateHolderTypeComboBox;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ListRidsInProcessMandateHolderTypeComboBox = value;
            }
        }

        internal virtual Label Label21
        {
            get
            {
                return _Label21;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label21 = value;
            }
        }

        internal virtual ComboBox ListRidsHisotryMandateHolderTypeComboBox
        {
            get
            {
                return _ListRidsHisotryMandateHolderTypeComboBox;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ListRidsHisotryMandateHolderTypeComboBox = value;
            }
        }

        internal virtual Label Label22
        {
            get
            {
                return _Label22;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label22 = value;
            }
        }

        internal virtual ComboBox ReservationsMandateHolderTypeComboBox
        {
            get
            {
                return _ReservationsMandateHolderTypeComboBox;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ReservationsMandateHolderTypeComboBox = value;
            }
        }

        internal virtual Label Label23
        {
            get
            {
                return _Label23;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label23 = value;
            }
        }

        internal virtual DataGridViewTextBoxColumn RowId
        {
            get
            {
                return _RowId;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RowId = value;
            }
        }

        internal virtual DataGridViewTextBoxColumn MandateHolderId
        {
            get
            {
                return _MandateHolderId;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _MandateHolderId = value;
            }
        }

        internal virtual DataGridViewTextBoxColumn MandateHolderType
        {
            get
            {
                return _MandateHolderType;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _MandateHolderType = value;
            }
        }

        internal virtual DataGridViewTextBoxColumn PatientId
        {
            get
            {
                return _PatientId;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _PatientId = value;
            }
        }

        internal virtual DataGridViewTextBoxColumn PatientFirstname
        {
            get
            {
                return _PatientFirstname;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _PatientFirstname = value;
            }
        }

        internal virtual DataGridViewTextBoxColumn PatientLastname
        {
            get
            {
                return _PatientLastname;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _PatientLastname = value;
            }
        }

        internal virtual DataGridViewButtonColumn SelectMandate
        {
            get
            {
                return _SelectMandate;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _SelectMandate = value;
            }
        }

        internal virtual DataGridViewTextBoxColumn ReservationsRIDColumn
        {
            get
            {
                return _ReservationsRIDColumn;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ReservationsRIDColumn = value;
            }
        }

        internal virtual DataGridViewTextBoxColumn ReservationPresciberColumn
        {
            get
            {
                return _ReservationPresciberColumn;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ReservationPresciberColumn = value;
            }
        }

        internal virtual DataGridViewTextBoxColumn ReservationExecutorColumn
        {
            get
            {
                return _ReservationExecutorColumn;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ReservationExecutorColumn = value;
            }
        }

        internal virtual DataGridViewTextBoxColumn ReservationPatientColumn
        {
            get
            {
                return _ReservationPatientColumn;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ReservationPatientColumn = value;
            }
        }

        internal virtual DataGridViewTextBoxColumn CreationdateReservation
        {
            get
            {
                return _CreationdateReservation;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _CreationdateReservation = value;
            }
        }

        internal virtual DataGridViewTextBoxColumn LastUpdateReservation
        {
            get
            {
                return _LastUpdateReservation;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _LastUpdateReservation = value;
            }
        }

        internal virtual DataGridViewTextBoxColumn CreationDatePrescription
        {
            get
            {
                return _CreationDatePrescription;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _CreationDatePrescription = value;
            }
        }

        internal virtual DataGridViewTextBoxColumn PresccriptionExpirationDate
        {
            get
            {
                return _PresccriptionExpirationDate;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _PresccriptionExpirationDate = value;
            }
        }

        internal virtual DataGridViewTextBoxColumn PrescriptionStatus
        {
            get
            {
                return _PrescriptionStatus;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _PrescriptionStatus = value;
            }
        }

        internal virtual DataGridViewTextBoxColumn ReservationsVision
        {
            get
            {
                return _ReservationsVision;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ReservationsVision = value;
            }
        }

        internal virtual DataGridViewTextBoxColumn Telephone
        {
            get
            {
                return _Telephone;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Telephone = value;
            }
        }

        internal virtual DataGridViewTextBoxColumn Email
        {
            get
            {
                return _Email;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Email = value;
            }
        }

        internal virtual DataGridViewTextBoxColumn ContactPreference
        {
            get
            {
                return _ContactPreference;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ContactPreference = value;
            }
        }

        internal virtual DataGridViewButtonColumn ViewReservationColumn
        {
            get
            {
                return _ViewReservationColumn;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ViewReservationColumn = value;
            }
        }

        internal virtual DataGridViewTextBoxColumn Vision
        {
            get
            {
                return _Vision;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Vision = value;
            }
        }

        internal virtual Label Label24
        {
            get
            {
                return _Label24;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label24 = value;
            }
        }

        internal virtual TextBox VisionTextBox
        {
            get
            {
                return _VisionTextBox;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _VisionTextBox = value;
            }
        }

        internal virtual DataGridViewTextBoxColumn RIDColumn
        {
            get
            {
                return _RIDColumn;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RIDColumn = value;
            }
        }

        internal virtual DataGridViewTextBoxColumn PrescriberColumn
        {
            get
            {
                return _PrescriberColumn;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _PrescriberColumn = value;
            }
        }

        internal virtual DataGridViewTextBoxColumn DateColumn
        {
            get
            {
                return _DateColumn;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DateColumn = value;
            }
        }

        internal virtual DataGridViewTextBoxColumn ExpirationDate
        {
            get
            {
                return _ExpirationDate;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ExpirationDate = value;
            }
        }

        internal virtual DataGridViewTextBoxColumn StatusColumn
        {
            get
            {
                return _StatusColumn;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _StatusColumn = value;
            }
        }

        internal virtual DataGridViewTextBoxColumn ListOpenPrescriptionsVision
        {
            get
            {
                return _ListOpenPrescriptionsVision;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ListOpenPrescriptionsVision = value;
            }
        }

        internal virtual DataGridViewButtonColumn ViewColumn
        {
            get
            {
                return _ViewColumn;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ViewColumn = value;
            }
        }

        internal virtual DataGridViewCheckBoxColumn ChkboxColumn
        {
            get
            {
                return _ChkboxColumn;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ChkboxColumn = value;
            }
        }

        internal virtual Button RemoveAll
        {
            get
            {
                return _RemoveAll;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(RemoveAll_Click);
                Button t = _RemoveAll;
                if (t != null)
                {
                    t.Click -= handler;
                }

                _RemoveAll = value;
                t = _RemoveAll;
                if (t != null)
                {
                    t.Click += handler;
                }
            }
        }

        internal virtual ProgressBar ProgressBar1
        {
            get
            {
                return _ProgressBar1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ProgressBar1 = value;
            }
        }

        internal virtual Button GetDeliverdPrescriptionButton
        {
            get
            {
                return _GetDeliverdPrescriptionButton;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(GetDeliverdPrescriptionButton_Click);
                Button t = _GetDeliverdPrescriptionButton;
                if (t != null)
                {
                    t.Click -= handler;
                }

                _GetDeliverdPrescriptionButton = value;
                t = _GetDeliverdPrescriptionButton;
                if (t != null)
                {
                    t.Click += handler;
                }
            }
        }
    }
}
