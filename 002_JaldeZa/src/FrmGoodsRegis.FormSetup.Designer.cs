namespace JaldeZa
{
    public partial class FrmGoodsRegis
    {
		#region Phần khai báo và xử lý cho thành phần Có Màu, size, Có đơn vị
		void InitializeComponentPart5()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGoodsRegis));
			// 			
			// cmb_madein
			// 
			this.cmb_madein.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmb_madein.Properties.Appearance.Options.UseFont = true;
			this.cmb_madein.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmb_madein.Properties.AppearanceDropDown.Options.UseFont = true;
			this.cmb_madein.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmb_madein.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cmb_madein.Size = new System.Drawing.Size(128, 24);
			this.cmb_madein.TabIndex =455;
			// 
			// btn_addmadein
			// 
			this.btn_addmadein.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.btn_addmadein.Image = ((System.Drawing.Image)(resources.GetObject("btn_addmadein.Image")));
			this.btn_addmadein.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.btn_addmadein.Location = new System.Drawing.Point(1010, 239);
			this.btn_addmadein.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btn_addmadein.Name = "btn_addmadein";
			this.btn_addmadein.Size = new System.Drawing.Size(23, 25);
			this.btn_addmadein.TabIndex = 456;
			this.btn_addmadein.TabStop = false;
			this.btn_addmadein.ToolTip = "Thêm mới nhóm hàng";
			this.btn_addmadein.ToolTipTitle = "Thêm nhóm";
			this.btn_addmadein.Click += new System.EventHandler(this.btn_addmadein_Click);
			// 
			// labelControl39
			// 
			this.labelControl39.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl39.Location = new System.Drawing.Point(820, 242);
			this.labelControl39.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.labelControl39.Name = "labelControl39";
			this.labelControl39.Size = new System.Drawing.Size(49, 17);
			this.labelControl39.TabIndex = 453;
			this.labelControl39.Text = "Xuất xứ";
			// 
			// txt_des
			// 
			this.txt_des.EditValue = "";
			this.txt_des.Location = new System.Drawing.Point(734, 475);
			this.txt_des.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.txt_des.Name = "txt_des";
			this.txt_des.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txt_des.Properties.Appearance.Options.UseFont = true;
			this.txt_des.Properties.NullValuePrompt = "Ghi chú thêm mặt hàng";
			this.txt_des.Properties.NullValuePromptShowForEmptyValue = true;
			this.txt_des.Size = new System.Drawing.Size(565, 31);
			this.txt_des.TabIndex = 32;
			//
			// labelControl20
			// 
			this.labelControl20.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl20.Location = new System.Drawing.Point(841, 428);
			this.labelControl20.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.labelControl20.Name = "labelControl20";
			this.labelControl20.Size = new System.Drawing.Size(46, 17);
			this.labelControl20.TabIndex = 31;
			this.labelControl20.Text = "Ghi chú";
			// 
			// FrmGoodsRegis
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btn_Exit;
			this.ClientSize = new System.Drawing.Size(1311, 518);
			this.Controls.Add(this.btn_ncc_edit);
			this.Controls.Add(this.btn_edit_Grp);
			this.Controls.Add(this.xtraTabControl1);		
			this.Controls.Add(this.btn_editMadein);
			this.Controls.Add(this.btn_DelUnit);
			this.Controls.Add(this.txt_des);
			this.Controls.Add(this.btn_Exit);
			this.Controls.Add(this.labelControl20);
			this.Controls.Add(this.btn_delMadein);
			this.Controls.Add(this.btn_Save);
			this.Controls.Add(this.cmb_madein);
			this.Controls.Add(this.ck_domestic);
			this.Controls.Add(this.btn_addmadein);
			this.Controls.Add(this.ck_warranty);
			this.Controls.Add(this.labelControl39);
			this.Controls.Add(this.btn_delNcc);
			this.Controls.Add(this.btn_unit_edit);
			this.Controls.Add(this.btn_DelGrp);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmGoodsRegis";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Không tìm thấy mã vạch -> đăng ký mới";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmGoodsGrp_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.btn_AddRow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btn_ReAddRow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btn_DelRow)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_date.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_date)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_goodsid.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_fullname.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_frmdate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_todate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_barcode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ck_domestic.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ck_warranty.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.goodImage.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_goods_id_km.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.tab_chung.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.panelControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.list_barcode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmb_imp.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmb_grp.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmb_exp.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmb_unit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_qty.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_rtprice.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_wsprice.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_impprice.Properties)).EndInit();
			this.tab_khuyenmai.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.listBoxControl1)).EndInit();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txt_dispercent.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_disamt.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_qty_buy.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_qty_km.Properties)).EndInit();
			this.tab_ton.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
			this.panelControl3.ResumeLayout(false);
			this.panelControl3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.listBoxControl2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_maxqty.Properties)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txt_minqty.Properties)).EndInit();
			this.tab_donvi.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
			this.panelControl4.ResumeLayout(false);
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmb_medunit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_medqty.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_medrtprice.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_medwsrtprice.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.listBoxControl3)).EndInit();
			this.g_unit.ResumeLayout(false);
			this.g_unit.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmb_packunit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_packqty.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_packimpprice.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_packrtprice.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_packwsrtprice.Properties)).EndInit();
			this.tab_size.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
			this.panelControl5.ResumeLayout(false);
			this.panelControl5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ck_isok.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.list_sizecolor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_size.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.list_color)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.list_sizes)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_color.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.listBoxControl4)).EndInit();
			this.tab_packit.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
			this.panelControl6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.GrdTran)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TransDetail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btn_AddRows)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btn_ReAddrows)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btn_DelRows)).EndInit();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmb_unitKit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_goodsKit_id.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_rtpricekit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_qtykit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmb_madein.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_des.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
        #endregion
    }
}
