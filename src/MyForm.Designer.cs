namespace uwuRecorder
{
    partial class MyForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MyForm));
            this.recorder_panel = new System.Windows.Forms.Panel();
            this.replay_bind = new System.Windows.Forms.Button();
            this.record_bind = new System.Windows.Forms.Button();
            this.toggle_break_blocks = new System.Windows.Forms.CheckBox();
            this.clicks_label = new System.Windows.Forms.Label();
            this.status_label = new System.Windows.Forms.Label();
            this.export_clicks = new System.Windows.Forms.Button();
            this.import_clicks = new System.Windows.Forms.Button();
            this.replay_toggle_smartmode = new System.Windows.Forms.CheckBox();
            this.replay_toggle_shift = new System.Windows.Forms.CheckBox();
            this.multiplier_bot_panel = new System.Windows.Forms.Panel();
            this.multiplier_top_panel = new System.Windows.Forms.Panel();
            this.multiplier_label = new System.Windows.Forms.Label();
            this.toggle_replay = new System.Windows.Forms.CheckBox();
            this.toggle_record = new System.Windows.Forms.CheckBox();
            this.divider = new System.Windows.Forms.Panel();
            this.header = new System.Windows.Forms.Panel();
            this.logo = new System.Windows.Forms.PictureBox();
            this.exit = new System.Windows.Forms.Button();
            this.menu = new System.Windows.Forms.Button();
            this.record_worker = new System.ComponentModel.BackgroundWorker();
            this.replay_worker = new System.ComponentModel.BackgroundWorker();
            this.ofd = new System.Windows.Forms.OpenFileDialog();
            this.sfd = new System.Windows.Forms.SaveFileDialog();
            this.hotkey_check = new System.ComponentModel.BackgroundWorker();
            this.recorder_panel.SuspendLayout();
            this.multiplier_bot_panel.SuspendLayout();
            this.header.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logo)).BeginInit();
            this.SuspendLayout();
            // 
            // recorder_panel
            // 
            this.recorder_panel.BackColor = System.Drawing.Color.FromArgb(18, 18, 18);
            this.recorder_panel.Controls.Add(this.replay_bind);
            this.recorder_panel.Controls.Add(this.record_bind);
            this.recorder_panel.Controls.Add(this.toggle_break_blocks);
            this.recorder_panel.Controls.Add(this.clicks_label);
            this.recorder_panel.Controls.Add(this.status_label);
            this.recorder_panel.Controls.Add(this.export_clicks);
            this.recorder_panel.Controls.Add(this.import_clicks);
            this.recorder_panel.Controls.Add(this.replay_toggle_smartmode);
            this.recorder_panel.Controls.Add(this.replay_toggle_shift);
            this.recorder_panel.Controls.Add(this.multiplier_bot_panel);
            this.recorder_panel.Controls.Add(this.multiplier_label);
            this.recorder_panel.Controls.Add(this.toggle_replay);
            this.recorder_panel.Controls.Add(this.toggle_record);
            this.recorder_panel.Controls.Add(this.divider);
            this.recorder_panel.Location = new System.Drawing.Point(0, 42);
            this.recorder_panel.Name = "recorder_panel";
            this.recorder_panel.Size = new System.Drawing.Size(530, 284);
            this.recorder_panel.TabIndex = 6;
            // 
            // replay_bind
            // 
            this.replay_bind.BackColor = System.Drawing.Color.FromArgb(18, 18, 18);
            this.replay_bind.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(18, 18, 18);
            this.replay_bind.FlatAppearance.BorderSize = 2;
            this.replay_bind.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(18, 18, 18);
            this.replay_bind.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(18, 18, 18);
            this.replay_bind.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.replay_bind.ForeColor = System.Drawing.Color.FromArgb(225, 187, 201);
            this.replay_bind.Location = new System.Drawing.Point(454, 16);
            this.replay_bind.Name = "replay_bind";
            this.replay_bind.Size = new System.Drawing.Size(52, 27);
            this.replay_bind.TabIndex = 31;
            this.replay_bind.Text = "[ bind ]";
            this.replay_bind.UseVisualStyleBackColor = false;
            this.replay_bind.Click += new System.EventHandler(this.replay_bind_Click);
            this.replay_bind.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.replay_bind_KeyPress);
            // 
            // record_bind
            // 
            this.record_bind.BackColor = System.Drawing.Color.FromArgb(18, 18, 18);
            this.record_bind.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(18, 18, 18);
            this.record_bind.FlatAppearance.BorderSize = 2;
            this.record_bind.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(18, 18, 18);
            this.record_bind.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(18, 18, 18);
            this.record_bind.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.record_bind.ForeColor = System.Drawing.Color.FromArgb(225, 187, 201);
            this.record_bind.Location = new System.Drawing.Point(190, 16);
            this.record_bind.Name = "record_bind";
            this.record_bind.Size = new System.Drawing.Size(52, 27);
            this.record_bind.TabIndex = 30;
            this.record_bind.Text = "[ bind ]";
            this.record_bind.UseVisualStyleBackColor = false;
            this.record_bind.Click += new System.EventHandler(this.record_bind_Click);
            this.record_bind.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.record_bind_KeyPress);
            // 
            // toggle_break_blocks
            // 
            this.toggle_break_blocks.AutoSize = true;
            this.toggle_break_blocks.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.toggle_break_blocks.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(31, 31, 31);
            this.toggle_break_blocks.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.toggle_break_blocks.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toggle_break_blocks.ForeColor = System.Drawing.Color.FromArgb(225, 187, 201);
            this.toggle_break_blocks.Location = new System.Drawing.Point(279, 149);
            this.toggle_break_blocks.Name = "toggle_break_blocks";
            this.toggle_break_blocks.Size = new System.Drawing.Size(96, 21);
            this.toggle_break_blocks.TabIndex = 29;
            this.toggle_break_blocks.Text = "Break Blocks";
            this.toggle_break_blocks.UseVisualStyleBackColor = true;
            this.toggle_break_blocks.CheckedChanged += new System.EventHandler(this.toggle_break_blocks_CheckedChanged);
            // 
            // clicks_label
            // 
            this.clicks_label.AutoSize = true;
            this.clicks_label.ForeColor = System.Drawing.Color.FromArgb(225, 187, 201);
            this.clicks_label.Location = new System.Drawing.Point(10, 65);
            this.clicks_label.Name = "clicks_label";
            this.clicks_label.Size = new System.Drawing.Size(97, 13);
            this.clicks_label.TabIndex = 28;
            this.clicks_label.Text = "Clicks Recorded: 0";
            // 
            // status_label
            // 
            this.status_label.AutoSize = true;
            this.status_label.ForeColor = System.Drawing.Color.FromArgb(225, 187, 201);
            this.status_label.Location = new System.Drawing.Point(10, 45);
            this.status_label.Name = "status_label";
            this.status_label.Size = new System.Drawing.Size(79, 13);
            this.status_label.TabIndex = 27;
            this.status_label.Text = "Status: Paused";
            // 
            // export_clicks
            // 
            this.export_clicks.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.export_clicks.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.export_clicks.FlatAppearance.BorderSize = 2;
            this.export_clicks.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(31, 31, 31);
            this.export_clicks.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.export_clicks.ForeColor = System.Drawing.Color.FromArgb(225, 187, 201);
            this.export_clicks.Location = new System.Drawing.Point(22, 215);
            this.export_clicks.Name = "export_clicks";
            this.export_clicks.Size = new System.Drawing.Size(220, 30);
            this.export_clicks.TabIndex = 26;
            this.export_clicks.Text = "Export Clicks";
            this.export_clicks.UseVisualStyleBackColor = false;
            this.export_clicks.Click += new System.EventHandler(this.export_clicks_Click);
            // 
            // import_clicks
            // 
            this.import_clicks.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.import_clicks.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.import_clicks.FlatAppearance.BorderSize = 2;
            this.import_clicks.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(31, 31, 31);
            this.import_clicks.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.import_clicks.ForeColor = System.Drawing.Color.FromArgb(225, 187, 201);
            this.import_clicks.Location = new System.Drawing.Point(286, 215);
            this.import_clicks.Name = "import_clicks";
            this.import_clicks.Size = new System.Drawing.Size(220, 30);
            this.import_clicks.TabIndex = 9;
            this.import_clicks.Text = "Import Clicks";
            this.import_clicks.UseVisualStyleBackColor = false;
            this.import_clicks.Click += new System.EventHandler(this.import_clicks_Click);
            // 
            // replay_toggle_smartmode
            // 
            this.replay_toggle_smartmode.AutoSize = true;
            this.replay_toggle_smartmode.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.replay_toggle_smartmode.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(31, 31, 31);
            this.replay_toggle_smartmode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.replay_toggle_smartmode.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.replay_toggle_smartmode.ForeColor = System.Drawing.Color.FromArgb(225, 187, 201);
            this.replay_toggle_smartmode.Location = new System.Drawing.Point(279, 122);
            this.replay_toggle_smartmode.Name = "replay_toggle_smartmode";
            this.replay_toggle_smartmode.Size = new System.Drawing.Size(97, 21);
            this.replay_toggle_smartmode.TabIndex = 25;
            this.replay_toggle_smartmode.Text = "Smart Mode";
            this.replay_toggle_smartmode.UseVisualStyleBackColor = true;
            this.replay_toggle_smartmode.CheckedChanged += new System.EventHandler(this.replay_toggle_smartmode_CheckedChanged);
            // 
            // replay_toggle_shift
            // 
            this.replay_toggle_shift.AutoSize = true;
            this.replay_toggle_shift.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.replay_toggle_shift.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(31, 31, 31);
            this.replay_toggle_shift.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.replay_toggle_shift.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.replay_toggle_shift.ForeColor = System.Drawing.Color.FromArgb(225, 187, 201);
            this.replay_toggle_shift.Location = new System.Drawing.Point(279, 95);
            this.replay_toggle_shift.Name = "replay_toggle_shift";
            this.replay_toggle_shift.Size = new System.Drawing.Size(117, 21);
            this.replay_toggle_shift.TabIndex = 24;
            this.replay_toggle_shift.Text = "Disable On Shift";
            this.replay_toggle_shift.UseVisualStyleBackColor = true;
            this.replay_toggle_shift.CheckedChanged += new System.EventHandler(this.replay_toggle_shift_CheckedChanged);
            // 
            // multiplier_bot_panel
            // 
            this.multiplier_bot_panel.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.multiplier_bot_panel.Controls.Add(this.multiplier_top_panel);
            this.multiplier_bot_panel.Location = new System.Drawing.Point(276, 65);
            this.multiplier_bot_panel.Name = "multiplier_bot_panel";
            this.multiplier_bot_panel.Size = new System.Drawing.Size(220, 12);
            this.multiplier_bot_panel.TabIndex = 23;
            this.multiplier_bot_panel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.multiplier_bot_panel_MouseMove);
            // 
            // multiplier_top_panel
            // 
            this.multiplier_top_panel.BackColor = System.Drawing.Color.FromArgb(225, 187, 201);
            this.multiplier_top_panel.Location = new System.Drawing.Point(0, 0);
            this.multiplier_top_panel.Name = "multiplier_top_panel";
            this.multiplier_top_panel.Size = new System.Drawing.Size(10, 15);
            this.multiplier_top_panel.TabIndex = 7;
            this.multiplier_top_panel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.multiplier_top_panel_MouseMove);
            // 
            // multiplier_label
            // 
            this.multiplier_label.AutoSize = true;
            this.multiplier_label.ForeColor = System.Drawing.Color.FromArgb(225, 187, 201);
            this.multiplier_label.Location = new System.Drawing.Point(276, 45);
            this.multiplier_label.Name = "multiplier_label";
            this.multiplier_label.Size = new System.Drawing.Size(65, 13);
            this.multiplier_label.TabIndex = 22;
            this.multiplier_label.Text = "Multiplier: 1x";
            // 
            // toggle_replay
            // 
            this.toggle_replay.AutoSize = true;
            this.toggle_replay.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.toggle_replay.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(31, 31, 31);
            this.toggle_replay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.toggle_replay.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toggle_replay.ForeColor = System.Drawing.Color.FromArgb(225, 187, 201);
            this.toggle_replay.Location = new System.Drawing.Point(276, 18);
            this.toggle_replay.Name = "toggle_replay";
            this.toggle_replay.Size = new System.Drawing.Size(65, 21);
            this.toggle_replay.TabIndex = 19;
            this.toggle_replay.Text = "Replay";
            this.toggle_replay.UseVisualStyleBackColor = true;
            this.toggle_replay.CheckedChanged += new System.EventHandler(this.toggle_replay_CheckedChanged);
            // 
            // toggle_record
            // 
            this.toggle_record.AutoSize = true;
            this.toggle_record.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.toggle_record.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(31, 31, 31);
            this.toggle_record.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.toggle_record.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toggle_record.ForeColor = System.Drawing.Color.FromArgb(225, 187, 201);
            this.toggle_record.Location = new System.Drawing.Point(10, 18);
            this.toggle_record.Name = "toggle_record";
            this.toggle_record.Size = new System.Drawing.Size(66, 21);
            this.toggle_record.TabIndex = 18;
            this.toggle_record.Text = "Record";
            this.toggle_record.UseVisualStyleBackColor = true;
            this.toggle_record.CheckedChanged += new System.EventHandler(this.toggle_record_CheckedChanged);
            // 
            // divider
            // 
            this.divider.BackColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.divider.Location = new System.Drawing.Point(263, 17);
            this.divider.Name = "divider";
            this.divider.Size = new System.Drawing.Size(4, 250);
            this.divider.TabIndex = 17;
            // 
            // header
            // 
            this.header.BackColor = System.Drawing.Color.FromArgb(31, 31, 31);
            this.header.Controls.Add(this.logo);
            this.header.Controls.Add(this.exit);
            this.header.Controls.Add(this.menu);
            this.header.Location = new System.Drawing.Point(0, 0);
            this.header.Name = "header";
            this.header.Size = new System.Drawing.Size(530, 40);
            this.header.TabIndex = 7;
            this.header.MouseDown += new System.Windows.Forms.MouseEventHandler(this.header_MouseDown);
            this.header.MouseMove += new System.Windows.Forms.MouseEventHandler(this.header_MouseMove);
            // 
            // logo
            // 
            this.logo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("logo.BackgroundImage")));
            this.logo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.logo.Location = new System.Drawing.Point(230, -2);
            this.logo.Name = "logo";
            this.logo.Size = new System.Drawing.Size(70, 40);
            this.logo.TabIndex = 3;
            this.logo.TabStop = false;
            this.logo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.header_MouseDown);
            this.logo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.header_MouseMove);
            // 
            // exit
            // 
            this.exit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("exit.BackgroundImage")));
            this.exit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.exit.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(31, 31, 31);
            this.exit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(31, 31, 31);
            this.exit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exit.Location = new System.Drawing.Point(504, 12);
            this.exit.Name = "exit";
            this.exit.Size = new System.Drawing.Size(15, 15);
            this.exit.TabIndex = 2;
            this.exit.UseVisualStyleBackColor = true;
            this.exit.Click += new System.EventHandler(this.exit_Click);
            // 
            // menu
            // 
            this.menu.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("menu.BackgroundImage")));
            this.menu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.menu.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(31, 31, 31);
            this.menu.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(31, 31, 31);
            this.menu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.menu.Location = new System.Drawing.Point(7, 7);
            this.menu.Name = "menu";
            this.menu.Size = new System.Drawing.Size(25, 25);
            this.menu.TabIndex = 1;
            this.menu.UseVisualStyleBackColor = true;
            // 
            // record_worker
            // 
            this.record_worker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.record_worker_DoWork);
            // 
            // replay_worker
            // 
            this.replay_worker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.replay_worker_DoWork);
            // 
            // hotkey_check
            // 
            this.hotkey_check.DoWork += new System.ComponentModel.DoWorkEventHandler(this.hotkey_check_DoWork);
            // 
            // MyForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(18, 18, 18);
            this.ClientSize = new System.Drawing.Size(530, 330);
            this.Controls.Add(this.header);
            this.Controls.Add(this.recorder_panel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MyForm";
            this.Text = "uwuRecorder";
            this.recorder_panel.ResumeLayout(false);
            this.recorder_panel.PerformLayout();
            this.multiplier_bot_panel.ResumeLayout(false);
            this.header.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.logo)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel recorder_panel;
        private System.Windows.Forms.Label clicks_label;
        private System.Windows.Forms.Label status_label;
        private System.Windows.Forms.Button export_clicks;
        private System.Windows.Forms.Button import_clicks;
        private System.Windows.Forms.CheckBox replay_toggle_smartmode;
        private System.Windows.Forms.CheckBox replay_toggle_shift;
        private System.Windows.Forms.Panel multiplier_bot_panel;
        private System.Windows.Forms.Panel multiplier_top_panel;
        private System.Windows.Forms.Label multiplier_label;
        private System.Windows.Forms.CheckBox toggle_replay;
        private System.Windows.Forms.CheckBox toggle_record;
        private System.Windows.Forms.Panel divider;
        private System.Windows.Forms.Panel header;
        private System.Windows.Forms.PictureBox logo;
        private System.Windows.Forms.Button exit;
        private System.Windows.Forms.Button menu;
        private System.ComponentModel.BackgroundWorker record_worker;
        private System.ComponentModel.BackgroundWorker replay_worker;
        private System.Windows.Forms.OpenFileDialog ofd;
        private System.Windows.Forms.SaveFileDialog sfd;
        private System.Windows.Forms.CheckBox toggle_break_blocks;
        private System.Windows.Forms.Button replay_bind;
        private System.Windows.Forms.Button record_bind;
        private System.ComponentModel.BackgroundWorker hotkey_check;
    }
}
