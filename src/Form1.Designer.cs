namespace topsis3
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint1 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 101D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint2 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 34D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint3 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 61D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint4 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 1D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint5 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(0D, 0D);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.btn_gozBezafeh = new System.Windows.Forms.Button();
            this.btn_gozMenha = new System.Windows.Forms.Button();
            this.btn_meyarBezafeh = new System.Windows.Forms.Button();
            this.btn_meyarMEnHa = new System.Windows.Forms.Button();
            this.btn_delete_row_selected = new System.Windows.Forms.Button();
            this.btn_delete_culmn_selected = new System.Windows.Forms.Button();
            this.btn_mohasebat = new System.Windows.Forms.Button();
            this.btn_new = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystrokeOrF2;
            this.dataGridView1.Location = new System.Drawing.Point(26, 139);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.EnableResizing;
            this.dataGridView1.Size = new System.Drawing.Size(413, 184);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_ColumnHeaderMouseDoubleClick);
            this.dataGridView1.RowDefaultCellStyleChanged += new System.EventHandler(this.dataGridView1_RowDefaultCellStyleChanged);
            this.dataGridView1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView1_DataError);
            this.dataGridView1.RowHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_RowHeaderMouseDoubleClick);
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            // 
            // btn_gozBezafeh
            // 
            this.btn_gozBezafeh.BackColor = System.Drawing.Color.LawnGreen;
            this.btn_gozBezafeh.Font = new System.Drawing.Font("B Nazanin", 12F);
            this.btn_gozBezafeh.Location = new System.Drawing.Point(26, 350);
            this.btn_gozBezafeh.Name = "btn_gozBezafeh";
            this.btn_gozBezafeh.Size = new System.Drawing.Size(91, 28);
            this.btn_gozBezafeh.TabIndex = 2;
            this.btn_gozBezafeh.Text = "سطر جدید +";
            this.btn_gozBezafeh.UseVisualStyleBackColor = false;
            this.btn_gozBezafeh.Click += new System.EventHandler(this.button5_Click);
            // 
            // btn_gozMenha
            // 
            this.btn_gozMenha.BackColor = System.Drawing.Color.Silver;
            this.btn_gozMenha.Font = new System.Drawing.Font("B Nazanin", 12F);
            this.btn_gozMenha.Location = new System.Drawing.Point(123, 350);
            this.btn_gozMenha.Name = "btn_gozMenha";
            this.btn_gozMenha.Size = new System.Drawing.Size(115, 28);
            this.btn_gozMenha.TabIndex = 3;
            this.btn_gozMenha.Text = "حذف سطر -";
            this.btn_gozMenha.UseVisualStyleBackColor = false;
            this.btn_gozMenha.Click += new System.EventHandler(this.button6_Click);
            // 
            // btn_meyarBezafeh
            // 
            this.btn_meyarBezafeh.BackColor = System.Drawing.Color.LawnGreen;
            this.btn_meyarBezafeh.Font = new System.Drawing.Font("B Nazanin", 12F);
            this.btn_meyarBezafeh.Location = new System.Drawing.Point(460, 355);
            this.btn_meyarBezafeh.Name = "btn_meyarBezafeh";
            this.btn_meyarBezafeh.Size = new System.Drawing.Size(119, 28);
            this.btn_meyarBezafeh.TabIndex = 4;
            this.btn_meyarBezafeh.Text = "ستون جدید +";
            this.btn_meyarBezafeh.UseVisualStyleBackColor = false;
            this.btn_meyarBezafeh.Click += new System.EventHandler(this.button4_Click);
            // 
            // btn_meyarMEnHa
            // 
            this.btn_meyarMEnHa.BackColor = System.Drawing.Color.Silver;
            this.btn_meyarMEnHa.Font = new System.Drawing.Font("B Nazanin", 12F);
            this.btn_meyarMEnHa.Location = new System.Drawing.Point(587, 355);
            this.btn_meyarMEnHa.Name = "btn_meyarMEnHa";
            this.btn_meyarMEnHa.Size = new System.Drawing.Size(101, 28);
            this.btn_meyarMEnHa.TabIndex = 5;
            this.btn_meyarMEnHa.Text = "حذف ستون -";
            this.btn_meyarMEnHa.UseVisualStyleBackColor = false;
            this.btn_meyarMEnHa.Click += new System.EventHandler(this.button7_Click);
            // 
            // btn_delete_row_selected
            // 
            this.btn_delete_row_selected.BackColor = System.Drawing.Color.Silver;
            this.btn_delete_row_selected.Font = new System.Drawing.Font("B Nazanin", 12F);
            this.btn_delete_row_selected.Location = new System.Drawing.Point(250, 350);
            this.btn_delete_row_selected.Name = "btn_delete_row_selected";
            this.btn_delete_row_selected.Size = new System.Drawing.Size(189, 28);
            this.btn_delete_row_selected.TabIndex = 6;
            this.btn_delete_row_selected.Text = "حذف سطر شناور -";
            this.btn_delete_row_selected.UseVisualStyleBackColor = false;
            this.btn_delete_row_selected.Click += new System.EventHandler(this.button8_Click);
            // 
            // btn_delete_culmn_selected
            // 
            this.btn_delete_culmn_selected.BackColor = System.Drawing.Color.Silver;
            this.btn_delete_culmn_selected.Font = new System.Drawing.Font("B Nazanin", 12F);
            this.btn_delete_culmn_selected.Location = new System.Drawing.Point(366, 355);
            this.btn_delete_culmn_selected.Name = "btn_delete_culmn_selected";
            this.btn_delete_culmn_selected.Size = new System.Drawing.Size(87, 28);
            this.btn_delete_culmn_selected.TabIndex = 7;
            this.btn_delete_culmn_selected.Text = "حذف ستون";
            this.btn_delete_culmn_selected.UseVisualStyleBackColor = false;
            // 
            // btn_mohasebat
            // 
            this.btn_mohasebat.BackColor = System.Drawing.Color.Aqua;
            this.btn_mohasebat.Font = new System.Drawing.Font("B Nazanin", 12F);
            this.btn_mohasebat.Location = new System.Drawing.Point(200, 531);
            this.btn_mohasebat.Name = "btn_mohasebat";
            this.btn_mohasebat.Size = new System.Drawing.Size(180, 30);
            this.btn_mohasebat.TabIndex = 8;
            this.btn_mohasebat.Text = "محاسبات";
            this.btn_mohasebat.UseVisualStyleBackColor = false;
            this.btn_mohasebat.Click += new System.EventHandler(this.button1_Click);
            // 
            // btn_new
            // 
            this.btn_new.BackColor = System.Drawing.Color.GreenYellow;
            this.btn_new.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn_new.Location = new System.Drawing.Point(369, 288);
            this.btn_new.Name = "btn_new";
            this.btn_new.Size = new System.Drawing.Size(90, 30);
            this.btn_new.TabIndex = 10;
            this.btn_new.Text = "ماتریس تازه";
            this.btn_new.UseVisualStyleBackColor = false;
            this.btn_new.Click += new System.EventHandler(this.button3_Click_2);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(713, 590);
            this.Controls.Add(this.btn_new);
            this.Controls.Add(this.btn_mohasebat);
            this.Controls.Add(this.btn_delete_culmn_selected);
            this.Controls.Add(this.btn_delete_row_selected);
            this.Controls.Add(this.btn_meyarMEnHa);
            this.Controls.Add(this.btn_meyarBezafeh);
            this.Controls.Add(this.btn_gozMenha);
            this.Controls.Add(this.btn_gozBezafeh);
            this.Controls.Add(this.dataGridView1);
            this.Font = new System.Drawing.Font("B Nazanin", 8F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "نرم افزار رتبه بندی گزینه های مختلف";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button btn_gozBezafeh;
        private System.Windows.Forms.Button btn_gozMenha;
        private System.Windows.Forms.Button btn_meyarBezafeh;
        private System.Windows.Forms.Button btn_meyarMEnHa;
        private System.Windows.Forms.Button btn_delete_row_selected;
        private System.Windows.Forms.Button btn_delete_culmn_selected;
        private System.Windows.Forms.Button btn_mohasebat;
        private System.Windows.Forms.Button btn_new;
    }
}
