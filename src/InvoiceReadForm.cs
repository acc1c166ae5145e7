/*
 * Main window: its constructor titles it from the AppState licence flags, so they must be set
 * first, and its button opens AboutForm modally with this window as owner.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Invoys.About;

namespace Invoys
{
	/// <summary>The main window. Its title shows the licence state; its button opens the About dialog.</summary>
	public class InvoiceReadForm : Form
	{
		public InvoiceReadForm()
		{
			InitializeComponent();
			SetApplicationNameAsLicensed(AppState.IsLicenced, AppState.IsTrailLicenced);
		}

		public void SetApplicationNameAsLicensed(bool isLicenced, bool isTrailLicenced)
		{
			// A full licence outranks a trial; only with both flags false does the title end in
			// Lisanssız.
			Text = "INVOYS E-Fatura Görüntüleyici - " + (isLicenced ? "Lisanslı" : isTrailLicenced ? "Deneme Sürümü" : "Lisanssız");
		}

		private void aboutButton_Click(object sender, EventArgs e)
		{
			using (var aboutForm = new AboutForm())
			{
				aboutForm.ShowDialog(this);
			}
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			aboutButton = new Button();
			SuspendLayout();
			// 
			// aboutButton
			// 
			aboutButton.Location = new Point(12, 12);
			aboutButton.Name = "aboutButton";
			aboutButton.Size = new Size(100, 23);
			aboutButton.TabIndex = 0;
			aboutButton.Text = "Hakkında";
			aboutButton.Click += aboutButton_Click;
			// 
			// InvoiceReadForm
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(640, 400);
			Controls.Add(aboutButton);
			Name = "InvoiceReadForm";
			StartPosition = FormStartPosition.CenterScreen;
			ResumeLayout(false);
		}

		#endregion

		private Button aboutButton;
	}
}
