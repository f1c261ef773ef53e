/*
 * Declares part of the ExecutorTool form: the controls for the feedback, notifications,
 * open-prescriptions, in-process, history, reservations and mandates tabs, each exposed as an
 * internal virtual property whose get and set are marked Synchronized, so each accessor locks on
 * the form instance. Plain controls such as labels, text boxes and tab pages are auto-properties.
 * Buttons, grids and the month calendar go through explicit backing fields instead, because their
 * setters also move an event subscription. Each such setter builds the handler delegate, removes
 * it from the control the field held before, stores the new control, then adds the handler to it.
 * Whatever assigns these properties therefore also wires their events, and reassigning or nulling
 * a property leaves the old control with no handler.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ExecutorTool
{
    public partial class ExecutorTool : Form
    {
        /// <summary>
        /// Auto-property: the Synchronized get and set take the lock on the form instance, so a
        /// read never overlaps a write on another thread, but no event is attached when a control
        /// is assigned here.
        /// </summary>
        internal virtual TextBox CreateFeedbackRID { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        /// <summary>
        /// The numbered labels are plain auto-properties with the same locking; assigning one only
        /// stores the reference and wires nothing.
        /// </summary>
        internal virtual Label Label9 { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        internal virtual Label Label8 { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        internal virtual Button CreateFeedbackButton { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        internal virtual Label Label7 { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        /// <summary>
        /// Tab page holder; like other auto-properties it only stores the reference under the
        /// instance lock.
        /// </summary>
        internal virtual TabPage TabPage4 { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        internal virtual Label Label10 { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        /// <summary>
        /// Output box for the notifications listing, read and written through the same
        /// instance-locked accessors.
        /// </summary>
        internal virtual RichTextBox ListNotificationsResult { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        /// <summary>
        /// Checkbox stored without any event wiring, so checking it runs no code of its own; its
        /// value is only seen when other code reads it.
        /// </summary>
        internal virtual CheckBox ListNotificationsUnreadCheckBox { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        /// <summary>
        /// Button with hand-written accessors because assigning it must also move the Click
        /// subscription to ListNotificationsButton_Click from the old button to the new one.
        /// </summary>
        internal virtual Button ListNotificationsButton
        {
            // Locks on the form instance like the setter, so a read cannot see the field halfway
            // through a swap made by the setter on another thread.
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ListNotificationsButton;
            }

            // For example, assigning button A when the field is null adds the handler to A only;
            // assigning B later removes it from A and adds it to B; assigning null removes it from
            // B and leaves none attached.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // A fresh delegate is built on each call; removal still works because delegates
                // compare equal when they share the same target instance and method.
                EventHandler value2 = ListNotificationsButton_Click;
                // Reads the current control into a local before replacing it, so the old control
                // can still be reached for unsubscribing.
                Button listNotificationsButton = _ListNotificationsButton;
                // Skipped when nothing was assigned yet, which is the case on the first
                // assignment.
                if (listNotificationsButton != null)
                {
                    // Without this removal a replaced button would keep running the handler, and
                    // assigning the same button twice would make one click run it twice.
                    listNotificationsButton.Click -= value2;
                }

                // The field changes only after the old subscription is gone, so at no point are
                // two controls subscribed through this property.
                _ListNotificationsButton = value;
                // Re-reads the field rather than using value; inside the lock both hold the same
                // reference, so the handler goes to the control the getter now returns.
                listNotificationsButton = _ListNotificationsButton;
                // Assigning null ends with no subscription at all; the null check keeps the add
                // from throwing.
                if (listNotificationsButton != null)
                {
                    // After this line exactly one subscription exists for this handler on the
                    // current button, assuming nothing else added it directly.
                    listNotificationsButton.Click += value2;
                }
            }
        }

        /// <summary>
        /// Tab page stored as a plain auto-property with no events.
        /// </summary>
        internal virtual TabPage TabPage24 { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        /// <summary>
        /// Same swap pattern: the setter detaches PutInProcessButton_Click from the old button
        /// before attaching it to the new one, under the instance lock.
        /// </summary>
        internal virtual Button PutInProcessButton
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _PutInProcessButton;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Delegate used both to remove from the previous button and to add to the new one.
                EventHandler value2 = PutInProcessButton_Click;
                Button putInProcessButton = _PutInProcessButton;
                if (putInProcessButton != null)
                {
                    putInProcessButton.Click -= value2;
                }

                _PutInProcessButton = value;
                putInProcessButton = _PutInProcessButton;
                if (putInProcessButton != null)
                {
                    putInProcessButton.Click += value2;
                }
            }
        }

        /// <summary>
        /// Same swap pattern, but the Click handler wired here is NextMonthButton_Click, not a
        /// handler named after this property.
        /// </summary>
        internal virtual Button NextPageButton
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _NextPageButton;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // This delegate decides what a click on this button runs; changing it changes the
                // behaviour of this button, whatever its name.
                EventHandler value2 = NextMonthButton_Click;
                Button nextPageButton = _NextPageButton;
                if (nextPageButton != null)
                {
                    nextPageButton.Click -= value2;
                }

                _NextPageButton = value;
                nextPageButton = _NextPageButton;
                if (nextPageButton != null)
                {
                    nextPageButton.Click += value2;
                }
            }
        }

        /// <summary>
        /// Mirror of NextPageButton: its setter moves PreviousMonthButton_Click from the old button
        /// to the new one.
        /// </summary>
        internal virtual Button PreviousPageButton
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _PreviousPageButton;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Removing the handler from the old button first keeps a discarded button from
                // still running it.
                EventHandler value2 = PreviousMonthButton_Click;
                Button previousPageButton = _PreviousPageButton;
                if (previousPageButton != null)
                {
                    previousPageButton.Click -= value2;
                }

                _PreviousPageButton = value;
                previousPageButton = _PreviousPageButton;
                if (previousPageButton != null)
                {
                    previousPageButton.Click += value2;
                }
            }
        }

        /// <summary>
        /// Input box read by other code; storing it attaches no handler, so typing into it runs
        /// nothing here.
        /// </summary>
        internal virtual TextBox ListOpenPrescriptionsPatientIdTextBox { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        internal virtual Label PutInProcessPatientIDLabel { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        /// <summary>
        /// Combo box and its label and text box below are auto-properties; any selection logic must
        /// read them, since no change event is wired here.
        /// </summary>
        internal virtual ComboBox ListOpenPrescriptionsBreakTheGlassComboBox { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        internal virtual Label ListOpenPrescriptionsBreakTheGlassLabel { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        internal virtual TextBox ListOpenPrescriptionsBreakTheGlassTextBox { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        /// <summary>
        /// Grid whose setter moves a CellContentClick subscription to
        /// GetOpenPrescriptionsListView_CellContentClick from the previous grid to the new one.
        /// </summary>
        internal virtual DataGridView GetOpenPrescriptionsListView
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _GetOpenPrescriptionsListView;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // CellContentClick passes DataGridViewCellEventArgs, so the handler gets the row
                // and column index of the clicked cell content.
                DataGridViewCellEventHandler value2 = GetOpenPrescriptionsListView_CellContentClick;
                DataGridView getOpenPrescriptionsListView = _GetOpenPrescriptionsListView;
                if (getOpenPrescriptionsListView != null)
                {
                    // Detach first so a replaced grid stops reporting cell clicks to this form.
                    getOpenPrescriptionsListView.CellContentClick -= value2;
                }

                _GetOpenPrescriptionsListView = value;
                getOpenPrescriptionsListView = _GetOpenPrescriptionsListView;
                if (getOpenPrescriptionsListView != null)
                {
                    getOpenPrescriptionsListView.CellContentClick += value2;
                }
            }
        }

        /// <summary>
        /// Same grid swap pattern for the mandates grid, wiring CellContentClick to
        /// ListManatesView_CellContentClick as spelled.
        /// </summary>
        internal virtual DataGridView ListMandatesView
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ListMandatesView;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The handler name is used as it stands; it is the method that receives cell
                // content clicks from this grid.
                DataGridViewCellEventHandler value2 = ListManatesView_CellContentClick;
                DataGridView listMandatesView = _ListMandatesView;
                if (listMandatesView != null)
                {
                    listMandatesView.CellContentClick -= value2;
                }

                _ListMandatesView = value;
                listMandatesView = _ListMandatesView;
                if (listMandatesView != null)
                {
                    listMandatesView.CellContentClick += value2;
                }
            }
        }

        /// <summary>
        /// Button whose setter moves GetOpenPrescriptionsListButton_Click between the old and new
        /// control in the usual detach, store, attach order.
        /// </summary>
        internal virtual Button GetOpenPrescriptionsListButton
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _GetOpenPrescriptionsListButton;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = GetOpenPrescriptionsListButton_Click;
                Button getOpenPrescriptionsListButton = _GetOpenPrescriptionsListButton;
                if (getOpenPrescriptionsListButton != null)
                {
                    getOpenPrescriptionsListButton.Click -= value2;
                }

                _GetOpenPrescriptionsListButton = value;
                getOpenPrescriptionsListButton = _GetOpenPrescriptionsListButton;
                if (getOpenPrescriptionsListButton != null)
                {
                    getOpenPrescriptionsListButton.Click += value2;
                }
            }
        }

        /// <summary>
        /// Tab page for the in-process view, stored with no event wiring.
        /// </summary>
        internal virtual TabPage TabPage25 { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        /// <summary>
        /// Rich text output for the in-process request, written by other code.
        /// </summary>
        internal virtual RichTextBox GetRidInProcessRichTextBox { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        /// <summary>
        /// Setter moves GetRidInProcessButton_Click to the newly assigned button and off the old
        /// one.
        /// </summary>
        internal virtual Button GetRidInProcessButton
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _GetRidInProcessButton;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = GetRidInProcessButton_Click;
                Button getRidInProcessButton = _GetRidInProcessButton;
                if (getRidInProcessButton != null)
                {
                    getRidInProcessButton.Click -= value2;
                }

                _GetRidInProcessButton = value;
                getRidInProcessButton = _GetRidInProcessButton;
                if (getRidInProcessButton != null)
                {
                    getRidInProcessButton.Click += value2;
                }
            }
        }

        /// <summary>
        /// Tab page stored as a plain auto-property.
        /// </summary>
        internal virtual TabPage TabPage26 { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        /// <summary>
        /// History output box and the input text box after it carry no event wiring; other code
        /// fills and reads them.
        /// </summary>
        internal virtual RichTextBox ListRidsHistoryRichTextBox { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        internal virtual TextBox ListRidsHistoryTextBox { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        /// <summary>
        /// Setter moves ListRidsHistoryButton_Click to the new button after removing it from the
        /// old one.
        /// </summary>
        internal virtual Button ListRidsHistoryButton
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ListRidsHistoryButton;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = ListRidsHistoryButton_Click;
                Button listRidsHistoryButton = _ListRidsHistoryButton;
                if (listRidsHistoryButton != null)
                {
                    listRidsHistoryButton.Click -= value2;
                }

                _ListRidsHistoryButton = value;
                listRidsHistoryButton = _ListRidsHistoryButton;
                if (listRidsHistoryButton != null)
                {
                    listRidsHistoryButton.Click += value2;
                }
            }
        }

        internal virtual Label ListRidsHistoryLabel { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        /// <summary>
        /// Labels for month and page number are plain auto-properties; updating their text is left
        /// to other code.
        /// </summary>
        internal virtual Label ListRidsHistoryMonthLabel { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        internal virtual Label ListRidsInProcessPageNumberLabel { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        /// <summary>
        /// Next-page button for the history view, wired through its setter to
        /// ListRidsHistoryNextMonthButton_Click.
        /// </summary>
        internal virtual Button ListRidsHistoryNextPageButton
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ListRidsHistoryNextPageButton;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The wired handler carries a month name, so what this button advances is set by
                // that method and not by this property.
                EventHandler value2 = ListRidsHistoryNextMonthButton_Click;
                Button listRidsHistoryNextPageButton = _ListRidsHistoryNextPageButton;
                if (listRidsHistoryNextPageButton != null)
                {
                    listRidsHistoryNextPageButton.Click -= value2;
                }

                _ListRidsHistoryNextPageButton = value;
                listRidsHistoryNextPageButton = _ListRidsHistoryNextPageButton;
                if (listRidsHistoryNextPageButton != null)
                {
                    listRidsHistoryNextPageButton.Click += value2;
                }
            }
        }

        /// <summary>
        /// Previous-page counterpart whose setter wires ListRidsHistoryPreviousMonthButton_Click
        /// with the same detach-then-attach order.
        /// </summary>
        internal virtual Button ListRidsHistoryPreviousPageButton
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ListRidsHistoryPreviousPageButton;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = ListRidsHistoryPreviousMonthButton_Click;
                Button listRidsHistoryPreviousPageButton = _ListRidsHistoryPreviousPageButton;
                if (listRidsHistoryPreviousPageButton != null)
                {
                    listRidsHistoryPreviousPageButton.Click -= value2;
                }

                _ListRidsHistoryPreviousPageButton = value;
                listRidsHistoryPreviousPageButton = _ListRidsHistoryPreviousPageButton;
                if (listRidsHistoryPreviousPageButton != null)
                {
                    listRidsHistoryPreviousPageButton.Click += value2;
                }
            }
        }

        /// <summary>
        /// Checkbox and the break-the-glass controls below are auto-properties with no change
        /// handlers, so their values matter only when other code reads them.
        /// </summary>
        internal virtual CheckBox ListRidsHistoryCheckBox { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        internal virtual Label ListRidsHistoryBreakTheGlassLabel { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        internal virtual ComboBox ListRidsHistoryBreakTheGlassComboBox { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        internal virtual TextBox ListRidsHistoryBreakTheGlassTextBox { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        /// <summary>
        /// Tab page stored as a plain auto-property.
        /// </summary>
        internal virtual TabPage TabPage27 { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        /// <summary>
        /// Rich text output stored without event wiring.
        /// </summary>
        internal virtual RichTextBox GetAllReservationsRichTextBox { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        /// <summary>
        /// Setter moves GetReservationsButton_Click from the old button to the new one, so only the
        /// current button triggers it.
        /// </summary>
        internal virtual Button GetReservationsButton
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _GetReservationsButton;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = GetReservationsButton_Click;
                Button getReservationsButton = _GetReservationsButton;
                if (getReservationsButton != null)
                {
                    getReservationsButton.Click -= value2;
                }

                _GetReservationsButton = value;
                getReservationsButton = _GetReservationsButton;
                if (getReservationsButton != null)
                {
                    getReservationsButton.Click += value2;
                }
            }
        }

        /// <summary>
        /// Tab page stored as a plain auto-property.
        /// </summary>
        internal virtual TabPage TabPage28 { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        internal virtual RichTextBox ListMandatesRichTextBox { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        /// <summary>
        /// Setter moves ListMandatesButton_Click to the newly assigned button; assigning null
        /// leaves no button wired to it.
        /// </summary>
        internal virtual Button ListMandatesButton
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ListMandatesButton;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = ListMandatesButton_Click;
                Button listMandatesButton = _ListMandatesButton;
                if (listMandatesButton != null)
                {
                    listMandatesButton.Click -= value2;
                }

                _ListMandatesButton = value;
                listMandatesButton = _ListMandatesButton;
                if (listMandatesButton != null)
                {
                    listMandatesButton.Click += value2;
                }
            }
        }

        /// <summary>
        /// Labels and the holder id text box are plain auto-properties; the text box value is
        /// whatever other code reads when needed.
        /// </summary>
        internal virtual Label ListMandesNextPageLabel { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        internal virtual Label ListMandateHolderIdLabel { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        internal virtual TextBox MandateHolderIdTextBox { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        /// <summary>
        /// Setter moves GetRidsInProcessNextButton_Click between buttons with the same detach,
        /// store, attach order as the other buttons.
        /// </summary>
        internal virtual Button GetRidsInProcessNextButton
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _GetRidsInProcessNextButton;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = GetRidsInProcessNextButton_Click;
                Button getRidsInProcessNextButton = _GetRidsInProcessNextButton;
                if (getRidsInProcessNextButton != null)
                {
                    getRidsInProcessNextButton.Click -= value2;
                }

                _GetRidsInProcessNextButton = value;
                getRidsInProcessNextButton = _GetRidsInProcessNextButton;
                if (getRidsInProcessNextButton != null)
                {
                    getRidsInProcessNextButton.Click += value2;
                }
            }
        }

        /// <summary>
        /// Paired with the next button; its setter wires GetRidsInProcessPreviousButton_Click.
        /// </summary>
        internal virtual Button GetRidsInProcessPreviousButton
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _GetRidsInProcessPreviousButton;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = GetRidsInProcessPreviousButton_Click;
                Button getRidsInProcessPreviousButton = _GetRidsInProcessPreviousButton;
                if (getRidsInProcessPreviousButton != null)
                {
                    getRidsInProcessPreviousButton.Click -= value2;
                }

                _GetRidsInProcessPreviousButton = value;
                getRidsInProcessPreviousButton = _GetRidsInProcessPreviousButton;
                if (getRidsInProcessPreviousButton != null)
                {
                    getRidsInProcessPreviousButton.Click += value2;
                }
            }
        }

        /// <summary>
        /// Text box and label stored with no event wiring, read by other code.
        /// </summary>
        internal virtual TextBox ListOpenPrescriptionsMandateHolderTextBox { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        internal virtual Label ListOpenPrescriptionsMandateHolderLabel { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        /// <summary>
        /// Grid setter moves CellContentClick wiring for
        /// ListReservationsDataGridView_CellContentClick from the previous grid to the new one.
        /// </summary>
        internal virtual DataGridView ListReservationsDataGridView
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ListReservationsDataGridView;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // CellContentClick fires for clicks on a cell's content, such as a button or link
                // cell, not for every click anywhere in the row.
                DataGridViewCellEventHandler value2 = ListReservationsDataGridView_CellContentClick;
                DataGridView listReservationsDataGridView = _ListReservationsDataGridView;
                if (listReservationsDataGridView != null)
                {
                    listReservationsDataGridView.CellContentClick -= value2;
                }

                _ListReservationsDataGridView = value;
                listReservationsDataGridView = _ListReservationsDataGridView;
                if (listReservationsDataGridView != null)
                {
                    listReservationsDataGridView.CellContentClick += value2;
                }
            }
        }

        /// <summary>
        /// Page number labels are plain auto-properties; keeping them in step with paging is left
        /// to the handlers.
        /// </summary>
        internal virtual Label ListOpenPrescriptionsPageNumberLabel { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        internal virtual Label ListReservationsPageNumberLabel { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }

        /// <summary>
        /// Setter wires listReservationsNextPageButton_Click, lowercase as declared, to the newly
        /// assigned button.
        /// </summary>
        internal virtual Button ListReservationsNextPageButton
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ListReservationsNextPageButton;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The method name must match exactly, including its lowercase first letter, for
                // this line to compile.
                EventHandler value2 = listReservationsNextPageButton_Click;
                Button listReservationsNextPageButton = _ListReservationsNextPageButton;
                if (listReservationsNextPageButton != null)
                {
                    listReservationsNextPageButton.Click -= value2;
                }

                _ListReservationsNextPageButton = value;
                listReservationsNextPageButton = _ListReservationsNextPageButton;
                if (listReservationsNextPageButton != null)
                {
                    listReservationsNextPageButton.Click += value2;
                }
            }
        }

        /// <summary>
        /// Setter wires listReservationsPreviousPageButton_Click with the same detach-then-attach
        /// order.
        /// </summary>
        internal virtual Button ListReservationsPreviousPageButton
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _ListReservationsPreviousPageButton;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = listReservationsPreviousPageButton_Click;
                Button listReservationsPreviousPageButton = _ListReservationsPreviousPageButton;
                if (listReservationsPreviousPageButton != null)
                {
                    listReservationsPreviousPageButton.Click -= value2;
                }

                _ListReservationsPreviousPageButton = value;
                listReservationsPreviousPageButton = _ListReservationsPreviousPageButton;
                if (listReservationsPreviousPageButton != null)
                {
                    listReservationsPreviousPageButton.Click += value2;
                }
            }
        }

        /// <summary>
        /// Calendar whose setter moves a handler between the old and new control, like the buttons,
        /// but on the DateSelected event.
        /// </summary>
        internal virtual MonthCalendar listReservationStartDate
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _listReservationStartDate;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // A DateRangeEventHandler is needed because DateSelected passes DateRangeEventArgs
                // carrying the start and end of the selected range.
                DateRangeEventHandler value2 = listReservationStartDate_DateChanged;
                // The local shadows the property name inside the setter, so every use of
                // listReservationStartDate below refers to this local, not the property.
                MonthCalendar listReservationStartDate = _listReservationStartDate;
                if (listReservationStartDate != null)
                {
                    // The subscription is on DateSelected, even though the handler name ends in
                    // DateChanged.
                    listReservationStartDate.DateSelected -= value2;
                }

                // Stored only after the old calendar was unsubscribed, keeping at most one
                // calendar wired through this property.
                _listReservationStartDate = value;
                listReservationStartDate = _listReservationStartDate;
                if (listReservationStartDate != null)
                {
                    // After this the handler runs on date selections made in the current calendar
                    // only.
                    listReservationStartDate.DateSelected += value2;
                }
            }
        }

        /// <summary>
        /// Label stored as a plain auto-property with its name kept as declared.
        /// </summary>
        internal virtual Label ExpirtionDateLabel { [MethodImpl(MethodImplOptions.Synchronized)] get; [MethodImpl(MethodImplOptions.Synchronized)] set; }
    }
}
