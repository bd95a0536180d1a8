/*
 * Shows a column of three grid-cell buttons (Accept, Done, Repark Notice) and acts on the valet
 * request in the cell's row. SetContentCore picks which buttons show from the cell's value: -1
 * shows Accept alone, and any other value shows Done and Repark. Accept and Done both call
 * processValetRequest, with status 3 and 8 respectively. A successful Accept swaps the buttons to
 * Done and Repark, and a successful Done deletes the row. Repark gathers a mobile number or email
 * from the row and sends a notice. Every handler reads typed values from named cells of RowInfo.
 */
using System;
using System.Xml.XPath;
using System.Windows;
using System.Windows.Forms;
using System.Diagnostics.Tracing;
using System.Drawing;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.Layouts;

namespace Belsatix.Forms
{
    /// <summary>
    /// The button fields are built in CreateChildElements, so SetContentCore and the click handlers
    /// need that method to have run first.
    /// </summary>
    public class ValetActionsCell : GridDataCellElement
    {
        StackLayoutPanel panel;
        RadButtonElement btnAccept;
        RadButtonElement btnDone;
        RadButtonElement btnRepark;
        /// <summary>
        /// These literals are field initializers, so they are looked up again for each cell
        /// instance that is created.
        /// </summary>
        string LIT_GUEST = Belsatix.Classes.ALVEVIO_Global.getLiteral(1487); //guest
        string LIT_RESIDENT = Belsatix.Classes.ALVEVIO_Global.getLiteral(1701); //resident
        /// <summary>
        /// This text must contain the &lt;USER_TYPE&gt; placeholder, which btnRepark_Click replaces
        /// with the guest or resident literal.
        /// </summary>
        string LIT_SMS_REPARK_NOTICE = Belsatix.Classes.ALVEVIO_Global.getLiteral(4755);
        string LIT_REPARK_NOTICE = Belsatix.Classes.ALVEVIO_Global.getLiteral(4754); //Repark Notice
        string LIT_NOTICE_SENT = Belsatix.Classes.ALVEVIO_Global.getLiteral(4758);
        string LIT_NOTICE_NOT_SENT = Belsatix.Classes.ALVEVIO_Global.getLiteral(4759); //Unable to send repark notice. 
        string LIT_NO_MOBILE_EMAIL = Belsatix.Classes.ALVEVIO_Global.getLiteral(4757);

        public ValetActionsCell(GridViewColumn column, GridRowElement row) : base(column, row)
        {
            
        }
        protected override void CreateChildElements()
        {
            base.CreateChildElements();
            // The buttons stack vertically in the order they are added: Accept, then Done, then
            // Repark.
            this.panel = new StackLayoutPanel();
            this.panel.Margin = new Padding(15);
            this.panel.Alignment = ContentAlignment.MiddleCenter;
            this.panel.Orientation = Orientation.Vertical;
            this.btnAccept = new RadButtonElement();
            this.btnAccept.Text = Belsatix.Classes.ALVEVIO_Global.getLiteral(245); //Accept
            this.btnAccept.TextAlignment = ContentAlignment.MiddleCenter;
            this.btnAccept.Click += btnAccept_Click;
            this.panel.Children.Add(this.btnAccept);
            this.btnDone = new RadButtonElement();
            this.btnDone.Text = Belsatix.Classes.ALVEVIO_Global.getLiteral(4654); //Done
            this.btnDone.TextAlignment = ContentAlignment.MiddleCenter;
            this.btnDone.Click += btnDone_Click;
            this.panel.Children.Add(this.btnDone);
            this.btnRepark = new RadButtonElement();
            this.btnRepark.Text = Belsatix.Classes.ALVEVIO_Global.getLiteral(4754); //Repark Notice
            this.btnRepark.TextAlignment = ContentAlignment.MiddleCenter;
            this.btnRepark.Click += btnRepark_Click;
            this.panel.Children.Add(this.btnRepark);
            this.Children.Add(this.panel);
        }

        private void btnRepark_Click(object sender, EventArgs e)
        {
            string mobile = "";
            string email = "";
            string userType = "";
            // The unboxing casts need the cells to hold boxed long values. An int or DBNull in the
            // cell throws InvalidCastException.
            long requestID = (long)this.RowInfo.Cells["requestID"].Value;
            long checkInID = (long)this.RowInfo.Cells["checkInID"].Value;
            long vehicleID = (long)this.RowInfo.Cells["vehicleID"].Value;
            // A positive checkInID wins over vehicleID, so contacts come from the row's check-in
            // cells. If neither ID is positive, mobile, email and userType stay empty and the
            // no-contact message is shown.
            if (checkInID > 0) //Guest
            {
                mobile = this.RowInfo.Cells["mobileCheckIn"].Value.ToString();
                email = this.RowInfo.Cells["emailCheckIn"].Value.ToString();
                userType = LIT_GUEST;
            }
            else if (vehicleID > 0)
            {
                // The email and mobile locals are filled by ref, keyed on the row's userID.
                Belsatix.Classes.ALVEVIO_Global.getUserEMailAndMobileByUserID(this.RowInfo.Cells["userID"].Value.ToString(), ref email, ref mobile);
                userType = LIT_RESIDENT;
            }
            if (mobile != "" || email != "")
            {
                bool success = false;
                string msg = LIT_SMS_REPARK_NOTICE.Replace("<USER_TYPE>", userType);
                // The mobile number is preferred. Email is tried only when there is no mobile, and
                // a failed SMS does not fall back to email.
                if (mobile != "")
                {
                    success = Belsatix.Classes.ALVEVIO_Global.sendSMS(mobile,msg);
                }
                else
                {
                    success = Belsatix.Classes.ALVEVIO_Global.sendEMailThruForm("", "", email, "", LIT_REPARK_NOTICE, msg, msg, "", false, 0L, false, true, false, "", true);
                }
                if (success)
                {
                    Belsatix.Classes.ALVEVIO_Global.showMessageBox(OBRADEX_Controls.ControlsCode.iconImage.Information,LIT_REPARK_NOTICE, LIT_NOTICE_SENT, MessageBoxButtons.OK);
                }
                else
                {
                    Belsatix.Classes.ALVEVIO_Global.showMessageBox(OBRADEX_Controls.ControlsCode.iconImage.Information, LIT_REPARK_NOTICE, LIT_NOTICE_NOT_SENT, MessageBoxButtons.OK);
                }
            }
            else
            {
                // userType may be empty here when neither ID was positive, leaving the placeholder
                // replaced by nothing.
                Belsatix.Classes.ALVEVIO_Global.showMessageBox(OBRADEX_Controls.ControlsCode.iconImage.Information, LIT_REPARK_NOTICE, LIT_NO_MOBILE_EMAIL.Replace("<USER_TYPE>",userType), MessageBoxButtons.OK);
            }
        }

        private void btnDone_Click(object sender, EventArgs e)
        {
            long requestID = (long)this.RowInfo.Cells["requestID"].Value;
            long vehicleID = (long)this.RowInfo.Cells["vehicleID"].Value;
            int requestTypeID = (int)this.RowInfo.Cells["requestTypeID"].Value;
            // Both handlers pass requestedBy as 0 and differ only in the status they send.
            long requestedBy = 0;
            int requestStatus = 8; 
            if( Belsatix.Classes.ALVEVIO_Global.processValetRequest(requestID, requestTypeID, requestedBy, requestStatus, vehicleID))
            {
                // The row is removed from the grid only when processing reports success. On false,
                // the row and its buttons stay unchanged.
                this.RowInfo.Delete();
            }
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            long requestID = (long)this.RowInfo.Cells["requestID"].Value;
            long vehicleID = (long)this.RowInfo.Cells["vehicleID"].Value;
            int requestTypeID = (int)this.RowInfo.Cells["requestTypeID"].Value;
            long requestedBy = 0;
            int requestStatus = 3;
            if( Belsatix.Classes.ALVEVIO_Global.processValetRequest(requestID, requestTypeID, requestedBy, requestStatus, vehicleID))
            {
                //Setting visiblity to hide btnAccept
                this.btnDone.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                this.btnRepark.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                this.btnAccept.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            }

        }
        protected override void SetContentCore(object value)
        {
            Object oRow = value;
            // Null and DBNull become 0, which falls into the else branch, so an empty status shows
            // Done and Repark. Convert.ToInt32 throws on a value it cannot parse, such as a
            // non-numeric string.
            if (oRow is DBNull || oRow == null) oRow = 0;
            int STATUS_ID = Convert.ToInt32(oRow);
            // For example, a value of -1 shows Accept only, while 0, 3 or 8 show Done and Repark.
            if (STATUS_ID == -1)
            {
                this.btnAccept.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                this.btnDone.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                this.btnRepark.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            }
            else
            {
                this.btnAccept.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                this.btnDone.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                this.btnRepark.Visibility = Telerik.WinControls.ElementVisibility.Visible;
            }

        }
    }
}
