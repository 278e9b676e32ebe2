/*
 * Shows a borderless tip window that loads one HTML page into an embedded browser, fades in on
 * load, can be dragged with the left mouse button, and fades out when Chiudi is pressed. One timer
 * field drives both fades; when the fade-out ends, the checkbox state is copied into exTip before
 * the form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace OltreTipViewer
{
	public class TipForm : System.Windows.Forms.Form
	{
		private Point mouseOffset;
		private System.Windows.Forms.Timer aniTimer;
		private int aniTimerCounter;
        public string tipId;
		public bool exTip;
		private System.Windows.Forms.Button closebutton;
		private System.Windows.Forms.CheckBox showNoMore;
		private System.Windows.Forms.WebBrowser browser;
		private System.ComponentModel.Container components;

		public TipForm()
		{
			//
			// Necessario per il funzionamento di Windows Form
			//
			InitializeComponent();
			tipId = "";
			exTip = true;
		}

		/// <summary>
		/// Pulire le risorse in uso.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Designer generated code
		/// <summary>
		/// Metodo richiesto per il supporto della finestra di progettazione. Non modificare
		/// questa routine con l'editor di codice.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TipForm));
			this.closebutton = new System.Windows.Forms.Button();
			this.showNoMore = new System.Windows.Forms.CheckBox();
			this.browser = new System.Windows.Forms.WebBrowser();
			this.SuspendLayout();
			// 
			// closebutton
			// 
			this.closebutton.BackColor = System.Drawing.Color.LightGray;
			this.closebutton.Font = new System.Drawing.Font("Verdana", 8F);
			this.closebutton.Location = new System.Drawing.Point(502, 439);
			this.closebutton.Name = "closebutton";
			this.closebutton.Size = new System.Drawing.Size(75, 30);
			this.closebutton.TabIndex = 0;
			this.closebutton.Text = "Chiudi";
			this.closebutton.UseVisualStyleBackColor = false;
			this.closebutton.Click += new System.EventHandler(this.closebutton_Click);
			// 
			// showNoMore
			// 
			this.showNoMore.AutoSize = true;
			this.showNoMore.BackColor = System.Drawing.SystemColors.Info;
			this.showNoMore.Checked = true;
			this.showNoMore.CheckState = System.Windows.Forms.CheckState.Checked;
			this.showNoMore.Font = new System.Drawing.Font("Verdana", 8F);
			this.showNoMore.Location = new System.Drawing.Point(59, 447);
			this.showNoMore.Name = "showNoMore";
			this.showNoMore.Size = new System.Drawing.Size(267, 17);
			this.showNoMore.TabIndex = 1;
			this.showNoMore.Text = "Non visualizzare piu\' questo suggerimento";
			this.showNoMore.UseVisualStyleBackColor = false;
			// 
			// browser
			// 
			this.browser.Location = new System.Drawing.Point(21, 32);
			this.browser.MinimumSize = new System.Drawing.Size(20, 20);
			this.browser.Name = "browser";
			this.browser.Size = new System.Drawing.Size(597, 393);
			this.browser.TabIndex = 2;
			// 
			// TipForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = new System.Drawing.Size(640, 479);
			this.Controls.Add(this.browser);
			this.Controls.Add(this.showNoMore);
			this.Controls.Add(this.closebutton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "TipForm";
			this.Opacity = 0;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Oltre Suggerimenti";
			this.TransparencyKey = System.Drawing.Color.Transparent;
			this.Load += new System.EventHandler(this.TipForm_Load);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TipForm_MouseDown);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TipForm_MouseMove);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void closebutton_Click(object sender, System.EventArgs e)
		{
			aniTimer = new System.Windows.Forms.Timer();
			aniTimer.Interval = 2;
			aniTimer.Tick += new System.EventHandler(CloseTimerEventProc);
			aniTimer.Start();
		}

		private void TipForm_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Stores the negated click point within the form. The form has no border, so adding
			// this to the cursor's screen position gives the form's top-left corner.
			mouseOffset = new Point(-e.X, -e.Y);
		}

		private void TipForm_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				Point mousePos = Control.MousePosition;
				mousePos.Offset(mouseOffset.X, mouseOffset.Y);
				// Example: a click at (30,10), with the cursor now at screen (500,300), gives
				// Location (470,290), which keeps the grabbed point under the cursor.
				Location = mousePos;
			}
		}


		private void TipForm_Load(object sender, System.EventArgs e)
		{
			string browserHelpFile = Module1.arc();
            
			string navigate_url = "";

            // The mk:@MSITStore scheme addresses a page inside a compiled HTML Help file; an empty
            // tipId yields tip.htm.
            navigate_url = string.Format("mk:@MSITStore:{0}::/tip{1}.htm", browserHelpFile, tipId);
            
			browser.Navigate(navigate_url);

			aniTimer = new System.Windows.Forms.Timer();
			aniTimer.Interval = 10;
			aniTimer.Tick += new System.EventHandler(LoadTimerEventProc);
			aniTimer.Start();	
			GC.KeepAlive(this);
		}


		private void LoadTimerEventProc(Object obj, EventArgs eventArgs)
		{
			// The designer sets Opacity to 0, so about 18 ticks of 0.05 reach 0.9 and stop the
			// timer.
			Opacity = Opacity + 0.05;
			if (Opacity >= 0.9)
				aniTimer.Stop();
		}

		private void CloseTimerEventProc(Object obj, EventArgs eventArgs)
		{
			Opacity = Opacity - 0.05;
			if (Opacity <= 0)
			{
				aniTimer.Stop();
				exTip = (showNoMore.Checked);
				Close();
			}
		}
	}
}
