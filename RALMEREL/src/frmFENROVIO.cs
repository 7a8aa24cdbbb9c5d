/*
 * A Windows Forms screen for a HID device, which it reaches through the WelvaNor helper. The
 * constructor fills cmbResource with the devices found. Open_Click looks up the chosen entry and
 * keeps the resulting HidDevice in the device field, then connects to it.
 * btnReadFileProperty_Click later passes that stored device to the file-property read and shows
 * the result in the grid. Results are reported as integer codes that are checked against the
 * WelvaNor.Error_Response and WelvaNor.Error_File constants.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using HidSharp;

namespace RALMEREL
{
    public partial class frmFENROVIO
    {
        /// <summary>
        /// Set by Open_Click, which clears it first, so it stays null until a select_Device call
        /// fills it.
        /// </summary>
        private HidDevice device;
        private bool isProcessRunning;
        /// <summary>
        /// P_id and V_id are filled by reference by select_Device in Open_Click.
        /// </summary>
        int P_id;
        int V_id;

        public frmFENROVIO()
        {
            InitializeComponent();
            InitializeDeviceTools();
            // The list is filled before the index is set, and index 0 is set only when the list
            // has items, because SelectedIndex 0 throws on an empty combo.
            new WelvaNor().fillDeviceList(cmbResource);
            if (cmbResource.Items.Count > 0) cmbResource.SelectedIndex = 0;
        }

        /// <summary>
        /// Lists the devices found, selects the one named in cmbResource and puts it in the
        /// device's command mode; the result code goes to txtErrActivityMode.
        /// </summary>
        private void Open_Click(object sender, EventArgs e)
        {
            WelvaNor dc = new WelvaNor();
            string selected = cmbResource.Text;
            dc.fillDeviceList(cmbResource);
            // Keeps the entry the user had after the list is refilled, and falls back to the first
            // item when it was empty. For example, empty text with items A and B gives A, and an
            // empty list gives "", which stops the handler.
            cmbResource.Text = selected != "" ? selected : cmbResource.Items.Count > 0 ? cmbResource.Items[0].ToString() : "";
            if (cmbResource.Text == "") { MessageBox.Show("No Device selected!"); return; }
            string name = "";
            // Clearing first means a failed lookup leaves null rather than the previous device.
            device = null;
            dc.select_Device(cmbResource.Text, ref device, ref name, ref P_id, ref V_id);
            // This default stands when no device was found, so no connect is tried and this code
            // is reported.
            int IrtResp = WelvaNor.Error_Response.ERROR_DeviceSelected;
            if (device != null)
                dc.ConnectToH11(device, 3, ref IrtResp);
            SetStatus(txtErrActivityMode, IrtResp.ToString());
            // The code is already on screen, so success needs no message box.
            if (IrtResp == WelvaNor.Error_Response.ErrNone)
                return;
            if (IrtResp == WelvaNor.Error_Response.ERROR_DeviceSelected)
                MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + IrtResp, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            else if (IrtResp == WelvaNor.Error_Response.Err_Stream_Write)
                Msb_ErrConnection(IrtResp);
            else
                MessageBox.Show("خطا در ارتباط با دستگاه " + Environment.NewLine + " کد خطا :" + IrtResp, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }

        private void frmFENROVIO_FormClosed(object sender, FormClosedEventArgs e)
        {
            timer1.Stop();
        }

        /// <summary>
        /// Forces a repaint and pumps the message queue so the value shows while the UI thread is
        /// still busy. DoEvents can run other queued events re-entrantly.
        /// </summary>
        private void SetStatus(Control control, string value)
        {
            control.Text = value;
            control.Invalidate();
            control.Update();
            control.Refresh();
            Application.DoEvents();
        }

        /// <summary>
        /// Shows a right-aligned error box with the code and several lines of reconnection steps.
        /// </summary>
        public void Msb_ErrConnection(int errNum)
        {
            MessageBox.Show(
                "خطا در ارتباط با دستگاه" + System.Environment.NewLine + " کد خطا :" + errNum.ToString() + System.Environment.NewLine +
                " اتصال دستگاه به کامپیوتر توسط کابل را بررسی نمایید" + System.Environment.NewLine +
                "دستگاه را یکبار بزنید ومجددا تلاش نمایید on,off دکمه" + System.Environment.NewLine +
                "در صورت تکرار خطا کابل را جدا نموده و دوباره متصل کنید" + System.Environment.NewLine +
                "در صورت بروز مجدد خطا دستگاه را خاموش و روشن کرده و برنامه را مجددا اجرا نمایید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error,
                MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
        }

        /// <summary>
        /// When called off the UI thread, it calls itself again on that thread through Invoke,
        /// which waits until the text is set.
        /// </summary>
        private void SetText(TextBox textBox, string text)
        {
            if (textBox.InvokeRequired)
                Invoke(new SetTextCallback(SetText), new object[] { textBox, text });
            else
                textBox.Text = text;
        }

        /// <summary>
        /// Works the same way as SetText, but for labels.
        /// </summary>
        private void SetLabel(Label label, string text)
        {
            if (label.InvokeRequired)
                Invoke(new SetLabelCallback(SetLabel), new object[] { label, text });
            else
                label.Text = text;
        }

        /// <summary>
        /// Loads the device file list into the grid, which the voltage, power-off and delete
        /// handlers read from.
        /// </summary>
        private void btnReadFileProperty_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            int NOF = 0;
            int NOUC = 0;
            int ErrCode = 0;
            try
            {
                // The ref parameters are filled by the read, and dt is replaced rather than added
                // to.
                new WelvaNor().ReadFileProperty(device, ref NOF, ref NOUC, ref dt, ref ErrCode);
                // The code is shown before branching, so it stays visible behind any message box
                // below.
                txtReadErrFileProperty.Text = ErrCode.ToString();
                // Specific codes are checked first, and any other code besides ErrNone is a
                // general error. On every error path the counts and grid keep their earlier
                // values.
                if (ErrCode == WelvaNor.Error_Response.ERROR_DeviceSelected)
                {
                    MessageBox.Show("دستگاهی انتخاب نشده است" + Environment.NewLine + " کد خطا :" + ErrCode.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                else if (ErrCode == WelvaNor.Error_Response.Err_Stream_Write)
                {
                    Msb_ErrConnection(ErrCode);
                    return;
                }
                else if (ErrCode == WelvaNor.Error_File.ERROR_MAX_NOF)
                {
                    MessageBox.Show("ERROR_MAX_NOF" + Environment.NewLine + " کد خطا :" + ErrCode.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                else if (ErrCode != WelvaNor.Error_Response.ErrNone)
                {
                    MessageBox.Show("خطا در  پایانه" + Environment.NewLine + " کد خطا :" + ErrCode.ToString(), "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return;
                }
                txtNOF.Text = NOF.ToString();
                txtNOUC.Text = NOUC.ToString();
                dgvReadFileProperty.DataSource = dt;
            }
            catch (Exception ex)
            {
                // After an exception the grid is emptied, so no stale rows stay for the handlers
                // that read it.
                dgvReadFileProperty.DataSource = null;
                MessageBox.Show(ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
            }
        }
    }
}
