/*
 * Exposes the form's session, prescription and feedback controls as internal virtual properties
 * over backing fields of the partial ExecutorTool class. Every getter just returns its field, and
 * every setter runs under MethodImplOptions.Synchronized, which locks the form instance for the
 * call. For the action buttons and for txtSamlToken, the setter also moves a fixed event handler
 * from the control it replaces to the control it receives. Clicks or text changes therefore reach
 * the form only through the control the property holds now. The other setters just store the
 * control and wire nothing.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ExecutorTool
{
    public partial class ExecutorTool
    {
        /// <summary>
        /// Holds a TabPage. The property is virtual, so a derived form may override get or set.
        /// </summary>
        internal virtual TabPage TabPage8
        {
            get
            {
                // Returns the field as last stored, which is null before the first assignment.
                return _TabPage8;
            }

            // Synchronized on an instance member locks this form object, so concurrent setters of
            // any property here run one at a time.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TabPage8 = value;
            }
        }

        internal virtual TabControl TabControl2
        {
            get
            {
                return _TabControl2;
            }

            // Replacing the TabControl through this setter does not move its tab pages; it only
            // changes what the property returns.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TabControl2 = value;
            }
        }

        /// <summary>
        /// Assigning Button1 attaches no Click handler in this setter.
        /// </summary>
        internal virtual Button Button1
        {
            get
            {
                return _Button1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Button1 = value;
            }
        }

        internal virtual Label Label26
        {
            get
            {
                return _Label26;
            }

            // Label26 is stored like the other labels, and reading it before any assignment gives
            // null.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label26 = value;
            }
        }

        /// <summary>
        /// A RichTextBox held as is; this setter does not wire its TextChanged event.
        /// </summary>
        internal virtual RichTextBox RichtxtArchivePrescriptionCommentSGUID
        {
            get
            {
                return _RichtxtArchivePrescriptionCommentSGUID;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RichtxtArchivePrescriptionCommentSGUID = value;
            }
        }

        /// <summary>
        /// Like Button1, this is a store with no event wiring.
        /// </summary>
        internal virtual Button Button2
        {
            get
            {
                return _Button2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Button2 = value;
            }
        }

        internal virtual Button Button3
        {
            get
            {
                return _Button3;
            }

            // Button3 follows the same plain pattern as Button1 and Button2.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Button3 = value;
            }
        }

        internal virtual Label Label31
        {
            get
            {
                return _Label31;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label31 = value;
            }
        }

        /// <summary>
        /// Same plain store as the SGUID box above.
        /// </summary>
        internal virtual RichTextBox RichtxtArchivePrescriptionCommentDGUID
        {
            get
            {
                return _RichtxtArchivePrescriptionCommentDGUID;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RichtxtArchivePrescriptionCommentDGUID = value;
            }
        }

        /// <summary>
        /// Button4 and Button5 are also stored without event wiring.
        /// </summary>
        internal virtual Button Button4
        {
            get
            {
                return _Button4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Button4 = value;
            }
        }

        internal virtual Button Button5
        {
            get
            {
                return _Button5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Button5 = value;
            }
        }

        internal virtual Label Label32
        {
            get
            {
                return _Label32;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label32 = value;
            }
        }

        /// <summary>
        /// The setter stores this RichTextBox without wiring any event.
        /// </summary>
        internal virtual RichTextBox RichtxtArchivePrescriptionCommentRid
        {
            get
            {
                return _RichtxtArchivePrescriptionCommentRid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RichtxtArchivePrescriptionCommentRid = value;
            }
        }

        /// <summary>
        /// Button6 and Button9 likewise attach no handlers when they are assigned.
        /// </summary>
        internal virtual Button Button6
        {
            get
            {
                return _Button6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Button6 = value;
            }
        }

        internal virtual Button Button9
        {
            get
            {
                return _Button9;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Button9 = value;
            }
        }

        internal virtual Label Label34
        {
            get
            {
                return _Label34;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label34 = value;
            }
        }

        /// <summary>
        /// RichTextBox5 is stored as is.
        /// </summary>
        internal virtual RichTextBox RichTextBox5
        {
            get
            {
                return _RichTextBox5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RichTextBox5 = value;
            }
        }

        /// <summary>
        /// Button10 is a plain store too.
        /// </summary>
        internal virtual Button Button10
        {
            get
            {
                return _Button10;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Button10 = value;
            }
        }

        internal virtual TabPage TabPage18
        {
            get
            {
                return _TabPage18;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TabPage18 = value;
            }
        }

        /// <summary>
        /// TabControl5, TabPage18 and TabPage20 are separate properties, and these setters do not
        /// add pages to controls.
        /// </summary>
        internal virtual TabControl TabControl5
        {
            get
            {
                return _TabControl5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TabControl5 = value;
            }
        }

        internal virtual TabPage TabPage20
        {
            get
            {
                return _TabPage20;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TabPage20 = value;
            }
        }

        /// <summary>
        /// This setter wires Click to btnFallbackSession_Click and keeps that handler on whichever
        /// button the property holds.
        /// </summary>
        internal virtual Button btnFallbackSession
        {
            get
            {
                return _btnFallbackSession;
            }

            // The lock covers the whole detach, store and attach sequence, so two threads setting
            // this property cannot interleave the steps.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // A new delegate is built each time, but delegates over the same target and method
                // compare equal, so the -= below still removes the one added earlier.
                EventHandler handler = new EventHandler(btnFallbackSession_Click);
                // Captures the outgoing button before the field is overwritten; after the store it
                // could no longer be reached.
                Button t = _btnFallbackSession;
                // The field is null while nothing has been assigned yet, and without this check
                // the unsubscribe would throw NullReferenceException.
                if (t != null)
                {
                    // Detaching first keeps a replaced button from still calling the handler after
                    // it leaves the property.
                    t.Click -= handler;
                }

                // The store sits between the two wiring steps, so the detach sees the old button
                // and the attach sees the new one.
                _btnFallbackSession = value;
                // Re-reads the field, so the handler goes onto exactly what the property now
                // holds.
                t = _btnFallbackSession;
                // Setting the property to null detaches the handler from the old button and
                // attaches it to nothing.
                if (t != null)
                {
                    // Example: assigning the same button twice removes and then adds the handler,
                    // leaving one subscription, so one click runs the handler once.
                    t.Click += handler;
                }
            }
        }

        internal virtual Label Label35
        {
            get
            {
                return _Label35;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label35 = value;
            }
        }

        /// <summary>
        /// Wired on TextChanged rather than Click, to txtSamlToken_TextChanged, with the same
        /// remove-then-add order.
        /// </summary>
        internal virtual RichTextBox txtSamlToken
        {
            get
            {
                return _txtSamlToken;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(txtSamlToken_TextChanged);
                RichTextBox t = _txtSamlToken;
                if (t != null)
                {
                    // Without this removal, swapping in a new box would leave the old box still
                    // raising txtSamlToken_TextChanged.
                    t.TextChanged -= handler;
                }

                _txtSamlToken = value;
                t = _txtSamlToken;
                if (t != null)
                {
                    // From here on, text set on the new box raises TextChanged into
                    // txtSamlToken_TextChanged.
                    t.TextChanged += handler;
                }
            }
        }

        /// <summary>
        /// Routes clicks to btnCreateSession_Click with the same detach, store and attach sequence.
        /// </summary>
        internal virtual Button btnCreateSession
        {
            get
            {
                return _btnCreateSession;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(btnCreateSession_Click);
                Button t = _btnCreateSession;
                if (t != null)
                {
                    t.Click -= handler;
                }

                _btnCreateSession = value;
                t = _btnCreateSession;
                if (t != null)
                {
                    // Duplicate subscriptions cannot build up through this setter, because each
                    // call removes the handler before it adds it.
                    t.Click += handler;
                }
            }
        }

        /// <summary>
        /// Stored without a Click handler, unlike btnCreateSession above.
        /// </summary>
        internal virtual Button LoginButton
        {
            get
            {
                return _LoginButton;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _LoginButton = value;
            }
        }

        /// <summary>
        /// A RichTextBox kept as is; the setter wires no events.
        /// </summary>
        internal virtual RichTextBox LoginResponse
        {
            get
            {
                return _LoginResponse;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _LoginResponse = value;
            }
        }

        internal virtual Label Label1
        {
            get
            {
                return _Label1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }

        /// <summary>
        /// Unlike btnFallbackSession, assigning this button attaches no Click handler here.
        /// </summary>
        internal virtual Button btnCreateFallbackSession
        {
            get
            {
                return _btnCreateFallbackSession;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _btnCreateFallbackSession = value;
            }
        }

        /// <summary>
        /// Label35, Label1 and Label40 are plain stores, like the other labels in the form.
        /// </summary>
        internal virtual Label Label40
        {
            get
            {
                return _Label40;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label40 = value;
            }
        }

        /// <summary>
        /// The three RID column headers are held separately, and each setter only stores its
        /// ColumnHeader.
        /// </summary>
        internal virtual ColumnHeader RIDColumnHeader
        {
            get
            {
                return _RIDColumnHeader;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RIDColumnHeader = value;
            }
        }

        internal virtual ColumnHeader RIDColumnHeader1
        {
            get
            {
                return _RIDColumnHeader1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RIDColumnHeader1 = value;
            }
        }

        internal virtual ColumnHeader RIDColumnHeader2
        {
            get
            {
                return _RIDColumnHeader2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RIDColumnHeader2 = value;
            }
        }

        /// <summary>
        /// The status, date, expiration, view and select headers follow the same plain pattern.
        /// </summary>
        internal virtual ColumnHeader StatusColumnHeader
        {
            get
            {
                return _StatusColumnHeader;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _StatusColumnHeader = value;
            }
        }

        internal virtual ColumnHeader DateColumnHeader
        {
            get
            {
                return _DateColumnHeader;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DateColumnHeader = value;
            }
        }

        internal virtual ColumnHeader ExpirationDateColumnHeader
        {
            get
            {
                return _ExpirationDateColumnHeader;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ExpirationDateColumnHeader = value;
            }
        }

        internal virtual ColumnHeader ViewColumnHeader
        {
            get
            {
                return _ViewColumnHeader;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ViewColumnHeader = value;
            }
        }

        internal virtual ColumnHeader SelectColumnHeader
        {
            get
            {
                return _SelectColumnHeader;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _SelectColumnHeader = value;
            }
        }

        /// <summary>
        /// This is a DataGridViewTextBoxColumn, a grid column, not a ListView ColumnHeader like the
        /// properties above.
        /// </summary>
        internal virtual DataGridViewTextBoxColumn ExpirationDateColumn
        {
            get
            {
                return _ExpirationDateColumn;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ExpirationDateColumn = value;
            }
        }

        /// <summary>
        /// This property holds a TabControl, not a TabPage.
        /// </summary>
        internal virtual TabControl tabPage
        {
            get
            {
                return _tabPage;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tabPage = value;
            }
        }

        internal virtual TabPage TabPage2
        {
            get
            {
                return _TabPage2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TabPage2 = value;
            }
        }

        internal virtual TextBox ExpirationDateTextBox
        {
            get
            {
                return _ExpirationDateTextBox;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ExpirationDateTextBox = value;
            }
        }

        /// <summary>
        /// GetPrescriptionPatient, GetPrescriptionPrescriber, GetPrescriptionDate and
        /// GetPrescriptionRID are TextBox controls, each stored with no event wiring.
        /// </summary>
        internal virtual TextBox GetPrescriptionPatient
        {
            get
            {
                return _GetPrescriptionPatient;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GetPrescriptionPatient = value;
            }
        }

        internal virtual TextBox GetPrescriptionPrescriber
        {
            get
            {
                return _GetPrescriptionPrescriber;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GetPrescriptionPrescriber = value;
            }
        }

        internal virtual TextBox GetPrescriptionDate
        {
            get
            {
                return _GetPrescriptionDate;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GetPrescriptionDate = value;
            }
        }

        internal virtual TextBox GetPrescriptionRID
        {
            get
            {
                return _GetPrescriptionRID;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GetPrescriptionRID = value;
            }
        }

        internal virtual Label ExpirationDateLabel
        {
            get
            {
                return _ExpirationDateLabel;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ExpirationDateLabel = value;
            }
        }

        /// <summary>
        /// Clicks reach GetAndMarkAsDeliveredButton_Click, and the handler follows the button
        /// through replacements.
        /// </summary>
        internal virtual Button GetAndMarkAsDeliveredButton
        {
            get
            {
                return _GetAndMarkAsDeliveredButton;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(GetAndMarkAsDeliveredButton_Click);
                Button t = _GetAndMarkAsDeliveredButton;
                if (t != null)
                {
                    // Detaches from the outgoing button before the field changes.
                    t.Click -= handler;
                }

                _GetAndMarkAsDeliveredButton = value;
                t = _GetAndMarkAsDeliveredButton;
                if (t != null)
                {
                    t.Click += handler;
                }
            }
        }

        /// <summary>
        /// Same wiring pattern, aimed at GetPrescriptionStatusButton_Click.
        /// </summary>
        internal virtual Button GetPrescriptionStatusButton
        {
            get
            {
                return _GetPrescriptionStatusButton;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(GetPrescriptionStatusButton_Click);
                // t is the outgoing button; if it equals value, the handler is removed and then
                // added again.
                Button t = _GetPrescriptionStatusButton;
                if (t != null)
                {
                    t.Click -= handler;
                }

                _GetPrescriptionStatusButton = value;
                t = _GetPrescriptionStatusButton;
                if (t != null)
                {
                    // The handler is added once per assignment, so a button assigned once raises
                    // GetPrescriptionStatusButton_Click once per click.
                    t.Click += handler;
                }
            }
        }

        /// <summary>
        /// A CheckBox stored as is; this setter does not wire CheckedChanged.
        /// </summary>
        internal virtual CheckBox feedbackCheckbox
        {
            get
            {
                return _feedbackCheckbox;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _feedbackCheckbox = value;
            }
        }

        /// <summary>
        /// Wires RevokeButton_Click; setting null leaves the old button with no handler from this
        /// property.
        /// </summary>
        internal virtual Button RevokeButton
        {
            get
            {
                return _RevokeButton;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(RevokeButton_Click);
                Button t = _RevokeButton;
                if (t != null)
                {
                    // Without this removal, reassigning the same button would add a second
                    // subscription, and each click would call RevokeButton_Click twice.
                    t.Click -= handler;
                }

                _RevokeButton = value;
                t = _RevokeButton;
                if (t != null)
                {
                    t.Click += handler;
                }
            }
        }

        /// <summary>
        /// Wires MarkAsArchivedButton_Click in the detach-then-attach order.
        /// </summary>
        internal virtual Button MarkAsArchivedButton
        {
            get
            {
                return _MarkAsArchivedButton;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(MarkAsArchivedButton_Click);
                Button t = _MarkAsArchivedButton;
                if (t != null)
                {
                    // Removing a delegate that was never subscribed does nothing, so the old
                    // button needs no further check here.
                    t.Click -= handler;
                }

                _MarkAsArchivedButton = value;
                t = _MarkAsArchivedButton;
                if (t != null)
                {
                    t.Click += handler;
                }
            }
        }

        /// <summary>
        /// Wires MarkAsUndeliveredButton_Click the same way.
        /// </summary>
        internal virtual Button MarkAsUndeliveredButton
        {
            get
            {
                return _MarkAsUndeliveredButton;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(MarkAsUndeliveredButton_Click);
                Button t = _MarkAsUndeliveredButton;
                if (t != null)
                {
                    t.Click -= handler;
                }

                _MarkAsUndeliveredButton = value;
                t = _MarkAsUndeliveredButton;
                if (t != null)
                {
                    t.Click += handler;
                }
            }
        }

        /// <summary>
        /// Wires MarkAsDeliveredButton_Click the same way.
        /// </summary>
        internal virtual Button MarkAsDeliveredButton
        {
            get
            {
                return _MarkAsDeliveredButton;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = new EventHandler(MarkAsDeliveredButton_Click);
                Button t = _MarkAsDeliveredButton;
                if (t != null)
                {
                    t.Click -= handler;
                }

                _MarkAsDeliveredButton = value;
                t = _MarkAsDeliveredButton;
                if (t != null)
                {
                    // After this step, the delivered and undelivered buttons each carry only their
                    // own handler from these setters.
                    t.Click += handler;
                }
            }
        }

        /// <summary>
        /// Wires GetPrescriptionButton_Click the same way.
        /// </summary>
        internal virtual Button GetPrescriptionButton
        {
            get
            {
                return _GetPrescriptionButton;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Because the property is virtual, a derived form that overrides this setter skips
                // the lock and wiring unless it calls the base setter.
                EventHandler handler = new EventHandler(GetPrescriptionButton_Click);
                Button t = _GetPrescriptionButton;
                if (t != null)
                {
                    t.Click -= handler;
                }

                _GetPrescriptionButton = value;
                t = _GetPrescriptionButton;
                if (t != null)
                {
                    t.Click += handler;
                }
            }
        }

        /// <summary>
        /// TabControl1, TabPage5 and TabPage6 are plain stores with no wiring.
        /// </summary>
        internal virtual TabControl TabControl1
        {
            get
            {
                return _TabControl1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TabControl1 = value;
            }
        }

        internal virtual TabPage TabPage5
        {
            get
            {
                return _TabPage5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TabPage5 = value;
            }
        }

        internal virtual RichTextBox GetprescriptionContent
        {
            get
            {
                return _GetprescriptionContent;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GetprescriptionContent = value;
            }
        }

        internal virtual TabPage TabPage6
        {
            get
            {
                return _TabPage6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TabPage6 = value;
            }
        }

        /// <summary>
        /// A RichTextBox held without wiring.
        /// </summary>
        internal virtual RichTextBox txtInsurabilityOrchestration
        {
            get
            {
                return _txtInsurabilityOrchestration;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtInsurabilityOrchestration = value;
            }
        }

        /// <summary>
        /// Label6, Label5, Label4 and Label2 each only store their Label.
        /// </summary>
        internal virtual Label Label6
        {
            get
            {
                return _Label6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label6 = value;
            }
        }

        internal virtual Label Label5
        {
            get
            {
                return _Label5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label5 = value;
            }
        }

        internal virtual Label Label4
        {
            get
            {
                return _Label4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label4 = value;
            }
        }

        internal virtual Label Label2
        {
            get
            {
                return _Label2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label2 = value;
            }
        }

        /// <summary>
        /// TabPage3 is stored as is.
        /// </summary>
        internal virtual TabPage TabPage3
        {
            get
            {
                return _TabPage3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TabPage3 = value;
            }
        }

        /// <summary>
        /// The last wired control in this part; clicks go to CreateFeedbackBtn_Click.
        /// </summary>
        internal virtual Button CreateFeedbackBtn
        {
            get
            {
                return _CreateFeedbackBtn;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Built on each set; equality by target and method lets the -= below match the
                // earlier +=.
                EventHandler handler = new EventHandler(CreateFeedbackBtn_Click);
                Button t = _CreateFeedbackBtn;
                if (t != null)
                {
                    t.Click -= handler;
                }

                // Store, then re-read, as in the other wired setters, so the attach goes to the
                // new button.
                _CreateFeedbackBtn = value;
                t = _CreateFeedbackBtn;
                if (t != null)
                {
                    t.Click += handler;
                }
            }
        }

        /// <summary>
        /// A TextBox stored without wiring.
        /// </summary>
        internal virtual TextBox CreateFeedbackPrescriber
        {
            get
            {
                return _CreateFeedbackPrescriber;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _CreateFeedbackPrescriber = value;
            }
        }

        /// <summary>
        /// A RichTextBox stored as is; the getter returns whatever the last set assigned, or null
        /// before any set.
        /// </summary>
        internal virtual RichTextBox CreateFeedbackContent
        {
            get
            {
                return _CreateFeedbackContent;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _CreateFeedbackContent = value;
            }
        }
    }
}
