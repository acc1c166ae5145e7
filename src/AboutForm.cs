/*
 * An About dialog that shows this computer's code for licensing and lets the user apply or remove
 * a license key kept in the registry. On load it restores the saved window position, reads the
 * stored key, builds the computer code from the license's app name, and sets control states from
 * AppState.IsLicenced. Applying validates the trimmed text, writes the box text, then reads and
 * validates it again before updating the shared AppState flag and the open main form. Removing
 * deletes the registry value and clears the flag the same way. Closing saves the window position.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraSplashScreen;
using Invoys.QLicense;
using QLicense;
using Microsoft.Win32;

namespace Invoys.About
{
	public class AboutForm : Form
	{
		public AboutForm()
		{
			// License is needed in AboutForm_Load for its AppName, so it is set before the form
			// can load.
			License = new MyLicense();
			InitializeComponent();
		}

		private void AboutForm_Load(object sender, EventArgs e)
		{
			Location = LocationStore.ReadSetting(AppState.MainWindowKey.AboutFormLocation);

			// A stored point of (0,0) counts as no saved position, so the dialog is centered
			// instead, since StartPosition is Manual.
			if (Location.X == 0 && Location.Y == 0)
			{
				CenterToScreen();
			}
			labelControlCopyright.Text = Messages.GetCopyright() + DateTime.Now.Year + Messages.GetFirmaInfo();
			memoEditLicenseKey.Focus();
			memoEditLicenseKey.Select();

			var key = new RegistryStore();
			// The key is cached so UpdateUiIfLicenced can show it when the app is licensed.
			_bLicenseKey = key.ReadValue("LicenseKey");
			computerUuid.Text = LicenseHandler.GenerateUID(License.AppName);

			UpdateUiIfLicenced(AppState.IsLicenced);
		}


		/// <summary>
		/// Exactly one of the apply and remove buttons is enabled. When licensed, the stored key is
		/// shown and the entry controls are locked. When unlicensed, the box is cleared for a new
		/// key.
		/// </summary>
		private void UpdateUiIfLicenced(bool isLicenced)
		{
			if (isLicenced)
			{
				labelControlCaption.Text = Messages.GetLicencedUserInfo();
				memoEditLicenseKey.Text = _bLicenseKey;
			}
			else
			{
				labelControlCaption.Text = Messages.GetUnlicencedUserInfo();
				memoEditLicenseKey.Text = string.Empty;
			}
			computerUuid.Enabled = !isLicenced;
			buttonCopyUuid.Enabled = !isLicenced;
			memoEditLicenseKey.Enabled = !isLicenced;
			applyButton.Enabled = !isLicenced;
			removeButton.Enabled = isLicenced;
		}

		private void barButtonItemClose_ItemClick(object sender, ItemClickEventArgs e)
		{
			Close();
		}

		protected override bool ProcessDialogKey(Keys keyData)
		{
			if (keyData == Keys.Escape)
				Close();
			// Escape closes the dialog, and the key still goes to the base handler.
			return base.ProcessDialogKey(keyData);
		}

		private void AboutForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			LocationStore.WriteSettings(AppState.MainWindowKey.AboutFormLocation, Location);
			ValidateChildren();
			// Cancel is forced to false so closing goes ahead whatever validation did.
			e.Cancel = false;
		}

		private void buttonCopyUuid_Click(object sender, EventArgs e)
		{
			// The code is trimmed before copying, and selecting it shows the user what was copied.
			Clipboard.SetText(computerUuid.Text.Trim());
			computerUuid.SelectAll();
			computerUuid.Focus();
		}

		private void applyButton_Click(object sender, EventArgs e)
		{
			var key = new RegistryStore();

			string text = memoEditLicenseKey.Text.Trim();

			if (LicenseValidator.ValidateKey(text))
			{
				key.WriteValue("LicenseKey", memoEditLicenseKey.Text, RegistryValueKind.String);
				MessageBox.Show(
					this,
					Messages.GetLicenceActivatedMessage(),
					Messages.GetLicenceMessage(),
					MessageBoxButtons.OK,
					MessageBoxIcon.Information);

				// The stored value is read back and validated again, so AppState.IsLicenced
				// reflects what the registry now holds rather than the text box.
				_bLicenseKey = key.ReadValue("LicenseKey");

				AppState.IsLicenced = LicenseValidator.ValidateKey(_bLicenseKey);


				UpdateUiIfLicenced(AppState.IsLicenced);

				// The main form is looked up by name among the open forms. If it is not open, only
				// this dialog is updated.
				InvoiceReadForm frmMain = Application.OpenForms["InvoiceReadForm"] as InvoiceReadForm;
				if (frmMain != null)
				{
					frmMain.SetApplicationNameAsLicensed(AppState.IsLicenced, AppState.IsTrailLicenced);
					return;
				}
			} else
			{
				MessageBox.Show(
				   this,
				   Messages.GetLicenceWrongWarningMessage(),
				   Messages.GetLicenceErrorCaption(),
				   MessageBoxButtons.OK,
				   MessageBoxIcon.Error);
			}

		}

		private void removeButton_Click(object sender, EventArgs e)
		{
			var res = MessageBox.Show(this, Messages.GetLicenceRemoveConfirmText(), Messages.GetLicenceQuestionCaption(), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			if (res == DialogResult.Yes)
			{
				var key = new RegistryStore();
				var result = key.DeleteKey("LicenseKey");

				// If the delete fails, AppState and the UI are left unchanged and only an error is
				// shown.
				if (result)
				{
					MessageBox.Show(
						this,
						Messages.GetLicenceRemovedMessage(),
						Messages.GetLicenceMessage(),
						MessageBoxButtons.OK,
						MessageBoxIcon.Information);

					AppState.IsLicenced = false;

					UpdateUiIfLicenced(AppState.IsLicenced);

					InvoiceReadForm frmMain = Application.OpenForms["InvoiceReadForm"] as InvoiceReadForm;
					if (frmMain != null)
					{
						frmMain.SetApplicationNameAsLicensed(AppState.IsLicenced, AppState.IsTrailLicenced);
						return;
					}
				}
				else
				{
					MessageBox.Show(
						this,
						Messages.GetLicenceRemovedErrorMessage(),
						Messages.GetLicenceErrorCaption(),
						MessageBoxButtons.OK,
						MessageBoxIcon.Hand);
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Load and FormClosing are wired near the end of this method.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources =
				new System.ComponentModel.ComponentResourceManager(typeof (AboutForm));
			barManager1 = new BarManager(components);
			barDockControlTop = new BarDockControl();
			barDockControlBottom = new BarDockControl();
			barDockControlLeft = new BarDockControl();
			barDockControlRight = new BarDockControl();
			barToolbarsListItem1 = new BarToolbarsListItem();
			splashScreenManager1 = new SplashScreenManager(this, typeof (SplashScreen), true, true);
			layoutControl1 = new LayoutControl();
			labelControlCopyrightLink = new LabelControl();
			removeButton = new SimpleButton();
			applyButton = new SimpleButton();
			labelControlCopyright = new LabelControl();
			pictureEdit1 = new PictureEdit();
			labelControlCaption = new LabelControl();
			buttonCopyUuid = new SimpleButton();
			memoEditLicenseKey = new MemoEdit();
			computerUuid = new TextEdit();
			layoutControlGroup1 = new LayoutControlGroup();
			layoutControlItemCode = new LayoutControlItem();
			layoutControlItem1 = new LayoutControlItem();
			layoutControlItem4 = new LayoutControlItem();
			layoutControlItem3 = new LayoutControlItem();
			layoutControlItem6 = new LayoutControlItem();
			layoutControlItem7 = new LayoutControlItem();
			emptySpaceItem1 = new EmptySpaceItem();
			layoutControlItem8 = new LayoutControlItem();
			layoutControlItem5 = new LayoutControlItem();
			layoutControlItem9 = new LayoutControlItem();
			((System.ComponentModel.ISupportInitialize) (barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (layoutControl1)).BeginInit();
			layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (pictureEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (memoEditLicenseKey.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (computerUuid.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (layoutControlItemCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (layoutControlItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (layoutControlItem6)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (layoutControlItem7)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (layoutControlItem8)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (layoutControlItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (layoutControlItem9)).BeginInit();
			SuspendLayout();
			// 
			// barManager1
			// 
			barManager1.AllowCustomization = false;
			barManager1.AllowMoveBarOnToolbar = false;
			barManager1.AllowQuickCustomization = false;
			barManager1.AutoSaveInRegistry = true;
			barManager1.Categories.AddRange(new BarManagerCategory[]
				{new BarManagerCategory("adasda", new Guid("d0bcb223-8acc-464e-a440-db518020548c"))});
			barManager1.DockControls.Add(barDockControlTop);
			barManager1.DockControls.Add(barDockControlBottom);
			barManager1.DockControls.Add(barDockControlLeft);
			barManager1.DockControls.Add(barDockControlRight);
			barManager1.Form = this;
			barManager1.Items.AddRange(new BarItem[] {barToolbarsListItem1});
			barManager1.MaxItemId = 14;
			// 
			// barDockControlTop
			// 
			barDockControlTop.CausesValidation = false;
			barDockControlTop.Dock = DockStyle.Top;
			barDockControlTop.Location = new Point(0, 0);
			barDockControlTop.Size = new Size(431, 0);
			// 
			// barDockControlBottom
			// 
			barDockControlBottom.CausesValidation = false;
			barDockControlBottom.Dock = DockStyle.Bottom;
			barDockControlBottom.Location = new Point(0, 287);
			barDockControlBottom.Size = new Size(431, 0);
			// 
			// barDockControlLeft
			// 
			barDockControlLeft.CausesValidation = false;
			barDockControlLeft.Dock = DockStyle.Left;
			barDockControlLeft.Location = new Point(0, 0);
			barDockControlLeft.Size = new Size(0, 287);
			// 
			// barDockControlRight
			// 
			barDockControlRight.CausesValidation = false;
			barDockControlRight.Dock = DockStyle.Right;
			barDockControlRight.Location = new Point(431, 0);
			barDockControlRight.Size = new Size(0, 287);
			// 
			// barToolbarsListItem1
			// 
			barToolbarsListItem1.Caption = "barToolbarsListItem1";
			barToolbarsListItem1.Id = 9;
			barToolbarsListItem1.Name = "barToolbarsListItem1";
			// 
			// layoutControl1
			// 
			layoutControl1.Controls.Add(labelControlCopyrightLink);
			layoutControl1.Controls.Add(removeButton);
			layoutControl1.Controls.Add(applyButton);
			layoutControl1.Controls.Add(labelControlCopyright);
			layoutControl1.Controls.Add(pictureEdit1);
			layoutControl1.Controls.Add(labelControlCaption);
			layoutControl1.Controls.Add(buttonCopyUuid);
			layoutControl1.Controls.Add(memoEditLicenseKey);
			layoutControl1.Controls.Add(computerUuid);
			layoutControl1.Dock = DockStyle.Fill;
			layoutControl1.Location = new Point(0, 0);
			layoutControl1.Name = "layoutControl1";
			layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(839, 75, 250, 350);
			layoutControl1.Root = layoutControlGroup1;
			layoutControl1.Size = new Size(431, 287);
			layoutControl1.TabIndex = 4;
			layoutControl1.Text = "layoutControl1";
			// 
			// labelControlCopyrightLink
			// 
			labelControlCopyrightLink.AllowHtmlString = true;
			labelControlCopyrightLink.Cursor = Cursors.Default;
			labelControlCopyrightLink.Location = new Point(85, 44);
			labelControlCopyrightLink.Name = "labelControl2";
			labelControlCopyrightLink.Size = new Size(280, 13);
			labelControlCopyrightLink.StyleController = layoutControl1;
			labelControlCopyrightLink.TabIndex = 13;
			labelControlCopyrightLink.Text =
				"Sample Software © 2014-2020 | <href=\"info@sample-software.example\">info@sample-software.example</href>";
			// 
			// removeButton
			// 
			removeButton.AllowFocus = false;
			removeButton.Location = new Point(116, 253);
			removeButton.Name = "removeButton";
			removeButton.Size = new Size(123, 22);
			removeButton.StyleController = layoutControl1;
			removeButton.TabIndex = 4;
			removeButton.Text = "Lisansı Kaldır";
			removeButton.Click += removeButton_Click;
			// 
			// applyButton
			// 
			applyButton.Location = new Point(261, 253);
			applyButton.Name = "applyButton";
			applyButton.Size = new Size(158, 22);
			applyButton.StyleController = layoutControl1;
			applyButton.TabIndex = 3;
			applyButton.Text = "Lisansı Uygula";
			applyButton.Click += applyButton_Click;
			// 
			// labelControlCopyright
			// 
			labelControlCopyright.AllowHtmlString = true;
			labelControlCopyright.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
			labelControlCopyright.Cursor = Cursors.Default;
			labelControlCopyright.Location = new Point(15, 64);
			labelControlCopyright.Name = "labelControl3";
			labelControlCopyright.Size = new Size(401, 42);
			labelControlCopyright.StyleController = layoutControl1;
			labelControlCopyright.TabIndex = 12;
			labelControlCopyright.Text = resources.GetString("labelControl3.Text");
			// 
			// pictureEdit1
			// 
			pictureEdit1.EditValue = Messages.GetAboutPicture();
			pictureEdit1.Location = new Point(12, 12);
			pictureEdit1.MenuManager = barManager1;
			pictureEdit1.MinimumSize = new Size(0, 25);
			pictureEdit1.Name = "pictureEdit1";
			pictureEdit1.Properties.Appearance.BackColor = Color.Transparent;
			pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
			pictureEdit1.Properties.BorderStyle = BorderStyles.NoBorder;
			pictureEdit1.Properties.SizeMode = PictureSizeMode.Squeeze;
			pictureEdit1.Size = new Size(69, 45);
			pictureEdit1.StyleController = layoutControl1;
			pictureEdit1.TabIndex = 11;
			// 
			// labelControlCaption
			// 
			labelControlCaption.AllowHtmlString = true;
			labelControlCaption.Appearance.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte) (162)));
			labelControlCaption.CausesValidation = false;
			labelControlCaption.Cursor = Cursors.Default;
			labelControlCaption.Location = new Point(88, 15);
			labelControlCaption.MinimumSize = new Size(0, 25);
			labelControlCaption.Name = "labelControl1";
			labelControlCaption.Size = new Size(328, 25);
			labelControlCaption.StyleController = layoutControl1;
			labelControlCaption.TabIndex = 9;
			labelControlCaption.Text = "<b>Invoys E-Fatura && E-Arşiv Görüntüleyici - Sürüm 2.1.0</b>";
			// 
			// buttonCopyUuid
			// 
			buttonCopyUuid.Location = new Point(340, 113);
			buttonCopyUuid.Name = "buttonCopyUuid";
			buttonCopyUuid.Size = new Size(79, 22);
			buttonCopyUuid.StyleController = layoutControl1;
			buttonCopyUuid.TabIndex = 1;
			buttonCopyUuid.Text = "Kopyala";
			buttonCopyUuid.Click += buttonCopyUuid_Click;
			// 
			// memoEditLicenseKey
			// 
			memoEditLicenseKey.EditValue = "";
			memoEditLicenseKey.Location = new Point(98, 146);
			memoEditLicenseKey.MenuManager = barManager1;
			memoEditLicenseKey.MinimumSize = new Size(0, 100);
			memoEditLicenseKey.Name = "memoEditLicenseKey";
			memoEditLicenseKey.Size = new Size(318, 100);
			memoEditLicenseKey.StyleController = layoutControl1;
			memoEditLicenseKey.TabIndex = 2;
			memoEditLicenseKey.UseOptimizedRendering = true;
			// 
			// computerUuid
			// 
			computerUuid.CausesValidation = false;
			computerUuid.Location = new Point(98, 116);
			computerUuid.Name = "computerUuid";
			computerUuid.Properties.ReadOnly = true;
			computerUuid.Size = new Size(235, 20);
			computerUuid.StyleController = layoutControl1;
			computerUuid.TabIndex = 0;
			// 
			// layoutControlGroup1
			// 
			layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
			layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
			layoutControlGroup1.GroupBordersVisible = false;
			layoutControlGroup1.Items.AddRange(new BaseLayoutItem[]
				{
					layoutControlItemCode, layoutControlItem1, layoutControlItem4, layoutControlItem3, layoutControlItem6,
					layoutControlItem7, emptySpaceItem1, layoutControlItem8, layoutControlItem5, layoutControlItem9
				});
			layoutControlGroup1.Location = new Point(0, 0);
			layoutControlGroup1.Name = "layoutControlGroup1";
			layoutControlGroup1.Size = new Size(431, 287);
			layoutControlGroup1.Text = "layoutControlGroup1";
			layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlItemCode
			// 
			layoutControlItemCode.Control = computerUuid;
			layoutControlItemCode.CustomizationFormText = "layoutControlItemCode";
			layoutControlItemCode.Location = new Point(0, 101);
			layoutControlItemCode.Name = "layoutControlItem2";
			layoutControlItemCode.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			layoutControlItemCode.Size = new Size(328, 30);
			layoutControlItemCode.Text = "Bilgisayar Kodu:";
			layoutControlItemCode.TextSize = new Size(80, 13);
			// 
			// layoutControlItem1
			// 
			layoutControlItem1.Control = memoEditLicenseKey;
			layoutControlItem1.CustomizationFormText = "Lisans Anahtarı: ";
			layoutControlItem1.Location = new Point(0, 131);
			layoutControlItem1.MinSize = new Size(103, 110);
			layoutControlItem1.Name = "layoutControlItem1";
			layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			layoutControlItem1.Size = new Size(411, 110);
			layoutControlItem1.SizeConstraintsType = SizeConstraintsType.Custom;
			layoutControlItem1.Text = "Lisans Anahtarı: ";
			layoutControlItem1.TextSize = new Size(80, 13);
			// 
			// layoutControlItem4
			// 
			layoutControlItem4.Control = buttonCopyUuid;
			layoutControlItem4.CustomizationFormText = "layoutControlItem4";
			layoutControlItem4.Location = new Point(328, 101);
			layoutControlItem4.Name = "layoutControlItem4";
			layoutControlItem4.Size = new Size(83, 30);
			layoutControlItem4.Text = "layoutControlItem4";
			layoutControlItem4.TextSize = new Size(0, 0);
			layoutControlItem4.TextToControlDistance = 0;
			layoutControlItem4.TextVisible = false;
			// 
			// layoutControlItem3
			// 
			layoutControlItem3.Control = labelControlCaption;
			layoutControlItem3.ControlAlignment = ContentAlignment.MiddleCenter;
			layoutControlItem3.CustomizationFormText = "layoutControlItem3";
			layoutControlItem3.FillControlToClientArea = false;
			layoutControlItem3.Location = new Point(73, 0);
			layoutControlItem3.MinSize = new Size(338, 30);
			layoutControlItem3.Name = "layoutControlItem3";
			layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			layoutControlItem3.Size = new Size(338, 32);
			layoutControlItem3.SizeConstraintsType = SizeConstraintsType.Custom;
			layoutControlItem3.Text = "layoutControlItem3";
			layoutControlItem3.TextSize = new Size(0, 0);
			layoutControlItem3.TextToControlDistance = 0;
			layoutControlItem3.TextVisible = false;
			// 
			// layoutControlItem6
			// 
			layoutControlItem6.Control = pictureEdit1;
			layoutControlItem6.CustomizationFormText = "layoutControlItem6";
			layoutControlItem6.Location = new Point(0, 0);
			layoutControlItem6.Name = "layoutControlItem6";
			layoutControlItem6.Size = new Size(73, 49);
			layoutControlItem6.Text = "layoutControlItem6";
			layoutControlItem6.TextSize = new Size(0, 0);
			layoutControlItem6.TextToControlDistance = 0;
			layoutControlItem6.TextVisible = false;
			// 
			// layoutControlItem7
			// 
			layoutControlItem7.Control = labelControlCopyright;
			layoutControlItem7.CustomizationFormText = "layoutControlItem7";
			layoutControlItem7.Location = new Point(0, 49);
			layoutControlItem7.MinSize = new Size(83, 23);
			layoutControlItem7.Name = "layoutControlItem7";
			layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			layoutControlItem7.Size = new Size(411, 52);
			layoutControlItem7.SizeConstraintsType = SizeConstraintsType.Custom;
			layoutControlItem7.Text = "layoutControlItem7";
			layoutControlItem7.TextSize = new Size(0, 0);
			layoutControlItem7.TextToControlDistance = 0;
			layoutControlItem7.TextVisible = false;
			// 
			// emptySpaceItem1
			// 
			emptySpaceItem1.AllowHotTrack = false;
			emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
			emptySpaceItem1.Location = new Point(0, 241);
			emptySpaceItem1.MinSize = new Size(104, 24);
			emptySpaceItem1.Name = "emptySpaceItem1";
			emptySpaceItem1.Size = new Size(104, 26);
			emptySpaceItem1.SizeConstraintsType = SizeConstraintsType.Custom;
			emptySpaceItem1.Text = "emptySpaceItem1";
			emptySpaceItem1.TextSize = new Size(0, 0);
			// 
			// layoutControlItem8
			// 
			layoutControlItem8.Control = applyButton;
			layoutControlItem8.ControlAlignment = ContentAlignment.BottomCenter;
			layoutControlItem8.CustomizationFormText = "layoutControlItem8";
			layoutControlItem8.ImageAlignment = ContentAlignment.BottomCenter;
			layoutControlItem8.Location = new Point(249, 241);
			layoutControlItem8.Name = "layoutControlItem8";
			layoutControlItem8.Size = new Size(162, 26);
			layoutControlItem8.Text = "layoutControlItem8";
			layoutControlItem8.TextSize = new Size(0, 0);
			layoutControlItem8.TextToControlDistance = 0;
			layoutControlItem8.TextVisible = false;
			layoutControlItem8.TrimClientAreaToControl = false;
			// 
			// layoutControlItem5
			// 
			layoutControlItem5.Control = removeButton;
			layoutControlItem5.CustomizationFormText = "layoutControlItem5";
			layoutControlItem5.Location = new Point(104, 241);
			layoutControlItem5.Name = "layoutControlItem5";
			layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 20, 2, 2);
			layoutControlItem5.Size = new Size(145, 26);
			layoutControlItem5.Text = "layoutControlItem5";
			layoutControlItem5.TextSize = new Size(0, 0);
			layoutControlItem5.TextToControlDistance = 0;
			layoutControlItem5.TextVisible = false;
			// 
			// layoutControlItem9
			// 
			layoutControlItem9.Control = labelControlCopyrightLink;
			layoutControlItem9.ControlAlignment = ContentAlignment.MiddleLeft;
			layoutControlItem9.CustomizationFormText = "layoutControlItem9";
			layoutControlItem9.Location = new Point(73, 32);
			layoutControlItem9.Name = "layoutControlItem9";
			layoutControlItem9.Size = new Size(338, 17);
			layoutControlItem9.Text = "layoutControlItem9";
			layoutControlItem9.TextSize = new Size(0, 0);
			layoutControlItem9.TextToControlDistance = 0;
			layoutControlItem9.TextVisible = false;
			// 
			// AboutForm
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(431, 287);
			Controls.Add(layoutControl1);
			Controls.Add(barDockControlLeft);
			Controls.Add(barDockControlRight);
			Controls.Add(barDockControlBottom);
			Controls.Add(barDockControlTop);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			Icon = ((Icon) (resources.GetObject("$this.Icon")));
			MaximizeBox = false;
			Name = "AboutForm";
			SizeGripStyle = SizeGripStyle.Hide;
			StartPosition = FormStartPosition.Manual;
			Text = "INVOYS Hakkında";
			FormClosing += AboutForm_FormClosing;
			Load += AboutForm_Load;
			((System.ComponentModel.ISupportInitialize) (barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize) (layoutControl1)).EndInit();
			layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) (pictureEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize) (memoEditLicenseKey.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize) (computerUuid.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize) (layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize) (layoutControlItemCode)).EndInit();
			((System.ComponentModel.ISupportInitialize) (layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize) (layoutControlItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize) (layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize) (layoutControlItem6)).EndInit();
			((System.ComponentModel.ISupportInitialize) (layoutControlItem7)).EndInit();
			((System.ComponentModel.ISupportInitialize) (emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize) (layoutControlItem8)).EndInit();
			((System.ComponentModel.ISupportInitialize) (layoutControlItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize) (layoutControlItem9)).EndInit();
			ResumeLayout(false);
		}

		#endregion

		/// <summary>
		/// Used only for its AppName when building the computer code.
		/// </summary>
		private MyLicense License;
		/// <summary>
		/// The key last read from the registry, shown in the memo box while the app is licensed.
		/// </summary>
		private string _bLicenseKey;
		private System.ComponentModel.IContainer components;
		private BarManager barManager1;
		private BarDockControl barDockControlTop;
		private BarDockControl barDockControlBottom;
		private BarDockControl barDockControlLeft;
		private BarDockControl barDockControlRight;
		private BarToolbarsListItem barToolbarsListItem1;

		private LayoutControl layoutControl1;
		private LayoutControlGroup layoutControlGroup1;

		#region Layout

		private TextEdit computerUuid;
		private LayoutControlItem layoutControlItemCode;
		private MemoEdit memoEditLicenseKey;
		private LayoutControlItem layoutControlItem1;
		private SimpleButton applyButton;
		private LayoutControlItem layoutControlItem4;
		private LabelControl labelControlCopyrightLink;
		private LayoutControlItem layoutControlItem3;
		private PictureEdit pictureEdit1;
		private LayoutControlItem layoutControlItem6;
		private LabelControl labelControlCopyright;
		private LayoutControlItem layoutControlItem7;
		private SimpleButton removeButton;
		private EmptySpaceItem emptySpaceItem1;
		private LayoutControlItem layoutControlItem8;
		private SimpleButton buttonCopyUuid;
		private LayoutControlItem layoutControlItem5;
		private LabelControl labelControlCaption;
		private LayoutControlItem layoutControlItem9;

		#endregion

		private SplashScreenManager splashScreenManager1;
	}
}
