/*
 * Captures still pictures from a DirectShow video input device, or loads them from an image file,
 * tags each with the current GPS location from the owning AssetControl, and collects the ones kept
 * in the public Pictures list. The constructor lists the devices, picks the index stored in the
 * application configuration and opens a Camera.Capture that previews into PicBoxCamera. Each new
 * shot lands in PicBoxSnapShot, where Save moves it into Pictures and Discard drops it. The frame
 * buffer returned by each capture is held in m_ip and freed before the next capture, on a device
 * change and when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Windows.Forms;
using System.Drawing;
using DirectShowLib;
using NorleRio;
using NorleRio.Library;

namespace AssetInspection
{
  public partial class fCamera : Form
  {
    private const int VIDEO_DEVICE = 1;
    private const int VIDEO_WIDTH = 640;
    private const int VIDEO_HEIGHT = 480;
    private const int VIDEO_BITS_PER_PIXEL = 24;
    private const string MODULE_EXE = "BelviTor.exe";
    /// <summary>
    /// Configuration key under which the chosen device's index in ComboDevices is stored and read
    /// back.
    /// </summary>
    private const string SETTING_DEF_DEV = "DefaultCameraDevice";

    AssetControl Source = null;
    Camera.Capture cam = null;
    public List<Bitmap> Pictures = null;
    /// <summary>
    /// Unmanaged frame buffer from the last cam.Click, released with FreeCoTaskMem; IntPtr.Zero
    /// means no buffer is held.
    /// </summary>
    IntPtr m_ip = IntPtr.Zero;

  //constructor
    public fCamera(AssetControl parent)
    {
      InitializeComponent();
      Source = parent;

      Int32 defDev = myConvert.StrToIntDef(Registration.GetConfigValue(SETTING_DEF_DEV, MODULE_EXE), 0);
      //populate the devices
      DsDevice[] devices = DsDevice.GetDevicesOfCat(FilterCategory.VideoInputDevice);
      // With no device, cam stays null, and PictureWait only re-enables ButtonClick when cam is
      // set, so capture stays off.
      if (devices.Length == 0)
      {
        PanelDevice.Enabled = false;
        ButtonClick.Enabled = false;
      }
      else
      {
        foreach (DsDevice device in devices)
          ComboDevices.Items.Add(device.Name);
        // A stored index outside the list, for example 3 when only two devices exist, falls back
        // to the first device.
        if (defDev < 0 || defDev >= ComboDevices.Items.Count)
          defDev = 0;
        ComboDevices.SelectedIndex = defDev;
        cam = new Camera.Capture(ComboDevices.SelectedIndex, VIDEO_WIDTH, VIDEO_HEIGHT, VIDEO_BITS_PER_PIXEL, PicBoxCamera);
      }
      Pictures = new List<Bitmap>();
    }

    private void fCamera_Load(object sender, EventArgs e)
    {
    }

    private void fCamera_FormClosed(object sender, FormClosedEventArgs e)
    {
      // Both the capture object and the last frame buffer are released here.
      if (cam != null)
        cam.Dispose();
      if (m_ip != IntPtr.Zero)
      {
        System.Runtime.InteropServices.Marshal.FreeCoTaskMem(m_ip);
        m_ip = IntPtr.Zero;
      }
    }

    private void ButtonClick_Click(object sender, EventArgs e)
    {
      PictureWait(true);
      // The previous buffer is freed before Click overwrites m_ip, so only one buffer is held at a
      // time.
      if (m_ip != IntPtr.Zero)
      {
        System.Runtime.InteropServices.Marshal.FreeCoTaskMem(m_ip);
        m_ip = IntPtr.Zero;
      }
      m_ip = cam.Click();
      // A Bitmap over m_ip does not copy it, and m_ip is freed by the next Click and on close, so
      // the picture kept is a copy of the frame.
      Bitmap frame = new Bitmap(cam.Width, cam.Height, cam.Stride, System.Drawing.Imaging.PixelFormat.Format24bppRgb, m_ip);
      Bitmap b = frame.Clone(new Rectangle(0, 0, cam.Width, cam.Height), frame.PixelFormat);
      frame.Dispose();
      // Rotate180FlipX amounts to a vertical flip only.
      b.RotateFlip(RotateFlipType.Rotate180FlipX);
      PicBoxSnapShot.Image = b;
      Location l;
      // The location goes into the image's Tag, so it travels with the bitmap into Pictures on
      // Save.
      Source.GetCurrentGPS(out l);
      PicBoxSnapShot.Image.Tag = l;
      PictureWait(false);
    }

    private void ButtonSave_Click(object sender, EventArgs e)
    {
      if (PicBoxSnapShot.Image != null)
      {
        Pictures.Add((Bitmap)PicBoxSnapShot.Image);     
        // Clearing the box after adding means the same bitmap cannot be saved twice.
        PicBoxSnapShot.Image = null;
      }
    }

    private void ButtonCancel_Click(object sender, EventArgs e)
    {
      PicBoxSnapShot.Image = null;
    }

    private void ButtonFile_Click(object sender, EventArgs e)
    {
      string fName = string.Empty;
      OpenFileDialog fileDialog = new OpenFileDialog();
      fileDialog.CheckFileExists = true;
      fileDialog.CheckPathExists = true;
      fileDialog.Multiselect = false;
      fileDialog.ShowReadOnly = false;
      fileDialog.Title = "Select Image to include with Event.";
      if (fileDialog.ShowDialog() == DialogResult.OK)
        fName = fileDialog.FileName;
      // fName stays empty when the dialog is cancelled, so nothing is loaded.
      if (fName.Length > 0)
      {
        PictureWait(true);
        Bitmap b = new Bitmap(fName);
        PicBoxSnapShot.Image = b;
        Location l;
        Source.GetCurrentGPS(out l);
        PicBoxSnapShot.Image.Tag = l;
        PictureWait(false);
      }
    }

    private void ButtonClose_Click(object sender, EventArgs e)
    {
      // Setting DialogResult closes the modal form, which raises FormClosed and releases the
      // camera.
      this.DialogResult = DialogResult.OK;
    }

    private void ButtonChange_Click(object sender, EventArgs e)
    {
      if (m_ip != IntPtr.Zero)
      {
        System.Runtime.InteropServices.Marshal.FreeCoTaskMem(m_ip);
        m_ip = IntPtr.Zero;
      }
      // This button sits in PanelDevice, which is disabled when no device exists, so cam is set
      // whenever this runs.
      cam.Dispose();
      cam = new Camera.Capture(ComboDevices.SelectedIndex, VIDEO_WIDTH, VIDEO_HEIGHT, VIDEO_BITS_PER_PIXEL, PicBoxCamera);
      //save the setting
      string valueStr = "";
      // The configuration object is fetched only to write back; the value read into valueStr is
      // replaced right after.
      Configuration config = Registration.GetConfigValue(SETTING_DEF_DEV, ref valueStr, MODULE_EXE);
      valueStr = ComboDevices.SelectedIndex.ToString();
      config.AppSettings.Settings[SETTING_DEF_DEV].Value = valueStr;
      // Modified mode writes only changed settings back to the configuration file.
      config.Save(ConfigurationSaveMode.Modified);
    }

    /// <summary>
    /// Shows the wait cursor and disables the picture buttons while an image is being produced,
    /// then restores them.
    /// </summary>
    private void PictureWait(bool wait)
    {
      if (wait)
      {
        Cursor.Current = Cursors.WaitCursor;
        if (cam != null)
          ButtonClick.Enabled = false;
        ButtonFile.Enabled = false;
        ButtonSave.Enabled = false;
        ButtonCancel.Enabled = false;
      }
      else
      {
        ButtonSave.Enabled = true;
        ButtonCancel.Enabled = true;
        if (cam != null)
          ButtonClick.Enabled = true;
        ButtonFile.Enabled = true;
        Cursor.Current = Cursors.Default;
      }
    } 

  }
}
