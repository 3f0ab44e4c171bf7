/*
 * Shows a small window with two buttons, each launching the program whose path is typed in the
 * text box beside it. A click passes that text to Process.Start and disposes the returned handle
 * at once, which does not end the launched program. Any exception becomes an "Error" message box.
 */
namespace hamloglaunch
{
    using System;
    using System.Diagnostics;
    using System.Windows.Forms;

    // Hamlog Luncher
    // 
    // 
    // History:
    // 2020/09/26 completed
    //


    // Hamlog Launcher Form Class
    public class Form1 : Form
    {
        private Button buttonHamlog;
        private TextBox textBoxHamlog;
        private System.ComponentModel.IContainer components = null;
        private Button buttonHqsl;
        private TextBox textBoxHqsl;
        public Form1()
        {
            this.InitializeComponent();
        }

        // Top Turboソフト起動.
        private void buttonHamlog_Click(object sender, EventArgs e)
        {
            // 他のアプリケーションを起動する
            try
            {
                // Process.Start can return null when no new process is created, so the
                // null-conditional skips Dispose in that case.
                Process.Start(this.textBoxHamlog.Text)?.Dispose();
            }
            catch
            {
                // Catches any exception, such as an empty or missing path.
                MessageBox.Show("Error");
            }
        }

        /// <summary>
        /// Same flow as the Turbo Hamlog button, reading the second text box.
        /// </summary>
        private void buttonHqsl_Click(object sender, EventArgs e)
        {
            // 他のアプリケーションを起動する
            try
            {
                Process.Start(this.textBoxHqsl.Text)?.Dispose();

            }
            catch
            {
                MessageBox.Show("Error");
            }
        }

        /// <summary>
        ///   使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">
        /// true の場合はマネージ リソースを破棄し、false の場合はアンマネージ リソースを破棄します。</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so the null check keeps Dispose from
            // throwing.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        ///  デザイナ サポートに必要なメソッドです。このメソッドの内容を
        ///  コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonHamlog = new System.Windows.Forms.Button();
            this.textBoxHamlog = new System.Windows.Forms.TextBox();
            this.buttonHqsl = new System.Windows.Forms.Button();
            this.textBoxHqsl = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // buttonHamlog
            // 
            this.buttonHamlog.Location = new System.Drawing.Point(12, 12);
            this.buttonHamlog.Name = "buttonHamlog";
            this.buttonHamlog.Size = new System.Drawing.Size(134, 23);
            this.buttonHamlog.TabIndex = 0;
            this.buttonHamlog.Text = "Turbo Hamlog";
            this.buttonHamlog.UseVisualStyleBackColor = true;
            this.buttonHamlog.Click += new System.EventHandler(this.buttonHamlog_Click);
            // 
            // textBoxHamlog
            // 
            this.textBoxHamlog.Location = new System.Drawing.Point(164, 12);
            this.textBoxHamlog.Name = "textBoxHamlog";
            this.textBoxHamlog.Size = new System.Drawing.Size(486, 19);
            this.textBoxHamlog.TabIndex = 1;
            this.textBoxHamlog.Text = "C:\\Program Files\\Hamlog\\Hamlogw.exe";
            // 
            // buttonHqsl
            // 
            this.buttonHqsl.Location = new System.Drawing.Point(12, 41);
            this.buttonHqsl.Name = "buttonHqsl";
            this.buttonHqsl.Size = new System.Drawing.Size(134, 24);
            this.buttonHqsl.TabIndex = 2;
            this.buttonHqsl.Text = "hQSL";
            this.buttonHqsl.UseVisualStyleBackColor = true;
            this.buttonHqsl.Click += new System.EventHandler(this.buttonHqsl_Click);
            // 
            // textBoxHqsl
            // 
            this.textBoxHqsl.Location = new System.Drawing.Point(164, 41);
            this.textBoxHqsl.Name = "textBoxHqsl";
            this.textBoxHqsl.Size = new System.Drawing.Size(486, 19);
            this.textBoxHqsl.TabIndex = 3;
            this.textBoxHqsl.Text = "C:\\Program Files\\Hamlog\\MailQSL.exe";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(685, 152);
            this.Controls.Add(this.textBoxHqsl);
            this.Controls.Add(this.buttonHqsl);
            this.Controls.Add(this.textBoxHamlog);
            this.Controls.Add(this.buttonHamlog);
            this.Name = "Form1";
            this.Text = "Hamlog Lanuch";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
