-- Seed rows of the local database: what the program needs to start and log in (the admin user
-- ADMIN and its group 01, the branch S00001 and the default supplier N00001, tblSoftware, the system
-- variables, the working date, the menus). Statement separator: a line holding only GO.
-- tblUser.passw is cSecurity.EncryptMd5(password, cSecurity.passEncrypt) and tblUserGrp.menuper is
-- cSecurity.SimpleCrypt("1;2;...;"), both computed by running those methods.
INSERT INTO tblSoftware(id,software,fullname,deci,active,status) VALUES(N'01',N'JaldeZa',N'Bán hàng',0,1,1)
GO
INSERT INTO tblSoftware(id,software,fullname,deci,active,status) VALUES(N'02',N'LorvevikCafe',N'Cà phê',0,0,1)
GO
INSERT INTO tblUserGrp(id,name,descript,menuper,status) VALUES(N'01',N'Quản trị',N'Admin',N'±»²»³»´»µ»¶»·»¸»¹»±°»±±»±²»±³»±´»±µ»±¶»±·»±¸»±¹»²°»²±»²²»²³»²µ»²¶»²·»²¸»²¹»³°»³±»³²»³³»³´»³µ»³¶»³·»³¸»³¹»´°»´±»´²»´³»´´»´µ»´¶»´·»´¸»´¹»µ°»µ±»µ²»µ³»µ´»µµ»µ¶»µ·»µ¸»µ¹»¶°»¶±»¶²»¶³»¶´»¶µ»¶¶»¶·»¶¸»¶¹»·°»·±»·²»·³»·´»·µ»·¶»··»·¸»·¹»¸°»¸±»¸²»¸³»¸´»¸µ»¸¶»¸·»¸¸»¸¹»¹°»¹±»¹³»¹´»±°¹»¹µ»¹¶»¹·»¹¸»¹¹»±°°»±°±»±°²»±°³»±°´»±°µ»±°¶»±°·»',1)
GO
INSERT INTO tblUser(id,name,full_name,passw,groups,branch_id,status,adbranch,accting,ishide,mright) VALUES(1,N'ADMIN',N'Quản trị',N'ONXTkIXUEA0=',N'01',N'S00001',1,1,0,1,N'')
GO
INSERT INTO tblBranch(id,branch_id,fullname,sname,cha,address,phone,fax,status,iscash,m_pos_print,m_pos_view,m_pos_ws_print,m_pos_ws_view) VALUES(N'S00001',N'S00001',N'Cửa hàng chính',N'CH',N'S',N'',N'',N'',1,1,N'HoaDon80',N'0',N'HoaDonA5',N'0')
GO
INSERT INTO tblStore(id,cha,types,fullname,branch_id,status,open_date,birthday,dateOfIssue) VALUES(N'N00001',N'N',N'05',N'Nhà cung cấp chung',N'S00001',1,'2026-01-01','1990-01-01','1990-01-01')
GO
INSERT INTO tblSysvar(m_code,m_type,m_value,description,type) VALUES('m_start','C','0',N'Đã chọn mẫu dữ liệu','S')
GO
INSERT INTO tblSysvar(m_code,m_type,m_value,description,type) VALUES('m_date_auto','N','1',N'Ngày làm việc theo ngày máy','S')
GO
INSERT INTO tblSysvar(m_code,m_type,m_value,description,type) VALUES('m_software','C','1',N'Phiên bản','S')
GO
INSERT INTO tblSysvar(m_code,m_type,m_value,description,type) VALUES('m_resale','N','5',N'Số ngày cho phép trả hàng','S')
GO
INSERT INTO tblSysvar(m_code,m_type,m_value,description,type) VALUES('m_avg','N','0',N'Cách tính giá vốn','S')
GO
INSERT INTO tblSysvar(m_code,m_type,m_value,description,type) VALUES('m_disper_all','N','100',N'Chiết khấu % tối đa trên hóa đơn','S')
GO
INSERT INTO tblSysvar(m_code,m_type,m_value,description,type) VALUES('m_disamt_all','N','100000000',N'Chiết khấu tiền tối đa trên hóa đơn','S')
GO
INSERT INTO tblSysvar(m_code,m_type,m_value,description,type) VALUES('m_disper_one','N','100',N'Chiết khấu % tối đa một mặt hàng','S')
GO
INSERT INTO tblSysvar(m_code,m_type,m_value,description,type) VALUES('m_disamt_one','N','100000000',N'Chiết khấu tiền tối đa một mặt hàng','S')
GO
INSERT INTO tblSysvar(m_code,m_type,m_value,description,type) VALUES('m_posws_stock','N','100000',N' sử dụng tính năng công nợ bán sỉ','S')
GO
INSERT INTO tblSysvar(m_code,m_type,m_value,description,type) VALUES('m_pos_only_stock','N','0',N'CHỉ bán lẻ công nợ','S')
GO
INSERT INTO tblSysvar(m_code,m_type,m_value,description,type) VALUES('m_ncc_stock','N','100000',N'Công nợ nhà cung cấp  trừ quỹ','S')
GO
INSERT INTO tblDate(org_date) VALUES('2026-01-01')
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (1,0,0,N'PAGE',N'Tổng hợp',NULL,0,1,1,N'8',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (2,1,0,N'GROUP',N'HÀNG HÓA',N'Danh mục hàng hóa',0,1,1,N'0',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (3,2,1,N'FrmGoods',N'Hàng hóa',N'Thêm mới măt hàng',1,1,1,N'8',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (4,2,2,N'FrmGoodsLabelPrn',N'In tem',N'In tem mã vạch',2,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (5,2,2,N'FrmStoreExits',N'Tồn kho',N'Thông tin hàng tồn kho',4,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (6,2,2,N'FrmTonByDatetime',N'Tồn theo ngày',N'Tồn theo ngày',3,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (7,2,2,N'FrmFloor',N'Đăng ký tầng',NULL,5,1,1,'5','C',0)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (8,2,2,N'FrmTable',N'Đăng ký bàn',NULL,6,1,1,'5','C',0)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (9,2,2,NULL,NULL,NULL,7,NULL,0,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (112,2,2,N'FrmUnits',N'Đơn vị tính',N'Danh sách đơn vị tính',8,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (113,2,2,N'FrmGoodsGrp',N'Nhóm hàng',N'Danh sách nhóm hàng',9,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (114,2,2,N'FrmNoteLabelPrn',N'In tem ghi chú',N'In tem ghi chú',10,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (115,2,2,N'FrmGoodsHis',N'Lịch sử hàng hóa',N'Lịch sử nhập xuất một mặt hàng',11,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (10,1,0,N'GROUP',N'KHO HÀNG',N'Danh mục kho hàng',0,1,1,N'0',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (11,10,1,N'FrmFromSupp',N'Nhập hàng',N'Nhập hàng từ nhà cung cấp',1,1,1,N'18',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (12,10,2,N'FrmExportSupp',N'Xuất trả',N'Xuất trả nhà cung cấp',2,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (13,10,2,N'FrmMoreStore',N'Xuất chuyển',N'Xuất chuyển nội bộ giữa các kho quầy',3,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (14,10,2,N'frmGoodsUtil',N'Kiểm kho',N'Kiểm kê số lượng tồn thực tế và tồn phần mềm',4,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (15,10,2,N'FrmFromBal',N'Nhập cân đối',N'Nhập cân đối hàng thiếu',5,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (16,10,2,N'FrmExpBal',N'Xuất cân đối',N'Xuất cân đối hàng thừa',6,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (17,10,2,NULL,NULL,NULL,7,0,0,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (116,10,2,N'FrmFromSuppOrder',N'Đặt hàng NCC',N'Danh sách đặt hàng nhà cung cấp',8,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (117,10,2,N'FrmBalExists',N'Cân đối tồn kho',N'Cân đối tồn kho',9,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (18,1,0,N'GROUP',N'BÁN HÀNG',N'Bán lẻ hàng hóa',NULL,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (19,18,1,N'FrmPosSale',N'Bán hàng',N'Tạo hóa đơn bán hàng',1,1,1,N'23',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (20,18,2,N'FrmTransList',N'Danh sách ',N'Danh sách hàng đã bán',2,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (21,18,2,N'FrmPosSaleOrder',N'Đặt hàng',N'Tạo hóa đơn đặt hàng',3,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (22,18,2,N'FrmTransListOrder',N'Danh sách đặt',N'Danh sách đặt',4,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (23,18,2,N'FrmCustomer',N'Khách hàng',N'Dan sách khách hàng',5,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (25,18,2,N'FrmSaleFasts',N'Bán nhanh',NULL,7,1,1,N'5',N'T',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (26,1,0,N'GROUP',N'BÁN SỈ',NULL,0,1,1,N'5',N'W',0)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (27,26,1,N'FrmPosSaleCus',N'Bán sỉ',N'Bán si hàng hóa',1,1,1,N'12',N'W',0)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (28,26,2,N'FrmTransListWs',N'Danh sách',N'Danh sách hàng đã bán',2,1,1,N'5',N'W',0)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (29,26,2,N'FrmExpportWsBaoGia',N'Đặt hàng',N'Đơn đặt hàng',3,1,1,N'5',N'W',0)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (30,26,2,N'FrmTransListWsBaoGia',N'Danh sách đặt hàng',N'Danh sách đặt hàng',4,1,1,N'5',N'W',0)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (31,26,2,N'FrmWsCustomer',N'Khách hàng',N'Danh sách khách hàng',5,1,1,N'5',N'W',0)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (32,26,2,NULL,NULL,NULL,6,1,0,N'5',N'W',0)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (33,26,2,NULL,NULL,NULL,7,1,0,N'5',N'W',0)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (34,1,0,N'GROUP',NULL,NULL,0,NULL,1,N'0',N'W',0)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (35,35,1,NULL,NULL,NULL,1,1,0,N'5',N'W',0)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (36,35,2,NULL,NULL,NULL,2,1,0,N'5',N'W',0)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (37,35,2,NULL,NULL,NULL,3,1,0,N'5',N'W',0)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (38,35,2,NULL,NULL,NULL,4,1,0,N'5',N'W',0)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (39,35,2,NULL,NULL,NULL,5,1,0,N'5',N'W',0)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (40,35,2,NULL,NULL,NULL,6,1,0,N'5',N'W',0)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (41,0,0,N'PAGE',N'Công nợ',NULL,0,1,1,N'10',N'S',0)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (42,41,0,N'GROUP',N'Quỹ cửa hàng',NULL,0,1,1,N'0',N'S',0)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (43,42,1,N'FrmCashStatus',N'Quỹ tiền mặt',1,1,1,1,N'25',N'S',0)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (44,42,2,N'FrmCashCus',N'Khách hàng',N'Công nợ khách hàng',2,1,1,N'5',N'S',0)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (45,42,2,N'FrmCashSupp',N'Nhà cung cấp',N'Công nợ nhà cung cấp',3,1,1,N'5',N'S',0)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (46,42,2,N'FrmInOutOtherCash',N'Thu chi khác',N'Phiếu thu chi khác',4,1,1,N'5',N'S',0)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (47,42,2,N'FrmListInOutMoreCash',N'Xuất chuyển quỹ',N'Xuất chuyển quỹ nội bộ',5,1,1,N'5',N'S',0)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (118,42,2,N'FrmCashGrp',N'Khoản thu chi',N'Danh sách khoản thu chi',6,1,1,N'5',N'S',0)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (119,42,2,N'FrmListInOutCash',N'Phiếu thu chi',N'Danh sách phiếu thu chi',7,1,1,N'5',N'S',0)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (48,42,1,NULL,NULL,NULL,1,0,0,N'5',N'S',0)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (49,42,2,NULL,NULL,NULL,2,1,0,N'5',N'S',0)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (50,42,2,NULL,NULL,NULL,3,1,0,N'5',N'S',0)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (51,42,2,NULL,NULL,NULL,4,1,0,N'5',N'S',0)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (52,41,0,NULL,NULL,NULL,0,0,0,N'0',N'S',0)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (53,52,1,NULL,NULL,NULL,1,0,0,N'0',N'S',0)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (54,52,2,NULL,NULL,NULL,2,0,0,N'5',N'S',0)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (55,52,2,NULL,NULL,NULL,3,0,0,N'5',N'S',0)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (56,52,2,NULL,NULL,NULL,4,1,0,N'5',N'S',0)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (57,52,2,NULL,NULL,NULL,5,1,0,N'5',N'S',0)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (58,52,2,NULL,NULL,NULL,6,1,0,N'5',N'S',0)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (59,52,2,NULL,NULL,NULL,7,1,0,N'5',N'S',0)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (60,0,0,N'PAGE',N'Báo cáo - Thống kê',NULL,0,1,1,N'12',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (61,60,0,N'GROUP',N'Doanh thu bán lẻ',N'Doanh thu bán lẻ',0,1,1,N'0',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (62,61,1,N'FrmTongQuan',N'Tổng quan',N'Tổng quan hàng hóa',1,1,1,N'13',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (63,61,2,N'FrmReportsSale',N'Báo cáo bán hàng',NULL,2,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (64,61,2,N'FrmReports',N'Báo cáo kho hàng',NULL,3,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (65,61,2,N'FrmReportsCash',N'Báo cáo quỹ',NULL,4,1,1,N'5',N'S',0)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (66,61,2,NULL,N'Khách hàng',N'Doanh thu theo khách hàng',5,0,0,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (67,61,2,NULL,N'Nhà cung cấp',N'Doanh thu theo nhà cung cấp',6,0,0,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (68,61,2,NULL,NULL,NULL,7,1,0,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (120,61,2,N'frmThongke',N'Thống kê',N'Thống kê bán hàng, kho và quỹ',8,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (121,61,2,N'frmThongKeTotal',N'Thống kê tổng',N'Thống kê tổng hợp',9,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (69,60,0,N'GROUP',N'Báo cáo mặt hàng',NULL,0,0,0,N'0',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (70,69,1,NULL,N'Ngày',N'Báo cáo hàng bán theo ngày',1,0,0,N'2',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (71,69,2,NULL,N'Quầy hàng',N'Báo cáo hàng bán theo quầy',2,0,0,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (72,69,2,NULL,N'Nhân viên',N'Báo cáo hàng bán theo nhân viên',3,0,0,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (73,69,2,NULL,N'Khách hàng',N'Báo cáo hàng bán theo khách hàng',4,0,0,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (74,69,2,NULL,N'Nhà cung cấp',N'Báo cáo hàng bán theo nhà cc',5,0,0,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (75,69,2,NULL,N'Nhóm hàng',NULL,6,0,0,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (76,69,2,NULL,N'Mặt hàng',NULL,7,0,0,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (77,69,2,NULL,N'Thuộc tính',NULL,8,0,0,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (78,69,2,NULL,NULL,NULL,9,NULL,0,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (79,69,2,NULL,NULL,NULL,10,NULL,0,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (80,60,0,N'GROUP',N'Báo cáo kho hàng',NULL,0,0,0,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (81,80,1,NULL,NULL,NULL,1,1,0,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (82,80,2,NULL,NULL,NULL,2,1,0,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (83,80,2,NULL,NULL,NULL,3,1,0,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (84,80,2,NULL,NULL,NULL,4,1,0,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (85,80,2,NULL,NULL,NULL,5,1,0,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (86,80,2,NULL,NULL,NULL,6,1,0,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (87,80,2,NULL,NULL,NULL,7,1,0,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (88,0,0,N'PAGE',N'Hệ thống',1,0,1,1,N'7',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (89,88,0,N'GROUP',N'Quản lý cửa hàng',1,0,1,1,N'0',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (90,89,1,N'FrmBranch',N'Thông tin cửa hàng',NULL,1,1,1,N'24',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (91,89,2,N'FrmUserGrp',N'Nhóm người dùng',NULL,2,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (93,89,2,N'FrmUser',N'Người dùng',NULL,3,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (94,89,2,N'FrmListHis',N'Lịch sử',NULL,4,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (109,89,2,'FrmStations',N'Trạm làm việc',NULL,5,1,1,'5','P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (95,89,2,N'FrmListDiscount',N'Chiết khấu- giảm giá',NULL,5,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (96,89,2,N'FrmVoucher',N'Thẻ Voucher',NULL,6,0,0,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (97,89,2,NULL,NULL,NULL,7,0,0,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (98,88,0,N'GROUP',N'Cấu hình',NULL,0,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (99,98,1,N'FrmSysParams',N'Cấu hình',NULL,1,1,1,N'4',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (100,98,2,N'deleteData',N'Xóa dữ liệu',NULL,2,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (101,98,2,N'Corect',N'Hiệu chỉnh tồn',NULL,3,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (102,98,2,N'CorectCash',N'Hiệu chỉnh công nợ',NULL,4,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (103,98,2,N'FrmRepDesign',N'Thiết kế hóa đơn',NULL,5,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (104,98,2,N'FrmChangeSysDate',N'Đổi ngày hệ thống',NULL,6,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (105,98,2,N'FrmStoreAvg',N'Tính giá vốn',NULL,7,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (106,98,2,'FrmSupply',N'Nhà cung cấp',NULL,8,1,1,'5','P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (107,98,2,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (110,98,2,N'FrmListSerialAndPattern',N'Mẫu số - ký hiệu HĐĐT',NULL,9,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (111,98,2,N'FrmListAcountHDDT',N'Tài khoản HĐĐT',NULL,10,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (122,98,2,N'FrmCurrency',N'Tỷ giá',NULL,11,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (123,98,2,N'FrmBkData',N'Sao lưu dữ liệu',NULL,12,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (124,98,2,N'FrmRestoreData',N'Phục hồi dữ liệu',NULL,13,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (125,98,2,N'FrmUtils',N'Tiện ích',NULL,14,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenu] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (126,98,2,N'FrmResetStatus',N'Reset trạng thái',NULL,15,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (1,0,0,N'PAGE',N'Tổng hợp',NULL,0,1,1,N'8',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (3,1,1,N'FrmGoods',N'Hàng hóa',N'Thêm mới măt hàng',1,1,1,N'8',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (4,1,2,N'FrmGoodsLabelPrn',N'In tem',N'In tem mã vạch',2,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (5,1,2,N'FrmStoreExits',N'Tồn kho',N'Thông tin hàng tồn kho',4,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (6,1,2,N'FrmTonByDatetime',N'Tồn theo ngày',N'Tồn theo ngày',3,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (7,1,2,N'FrmFloor',N'Đăng ký tầng',NULL,5,NULL,1,'5','C',0)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (8,1,2,N'FrmTable',N'Đăng ký bàn',NULL,6,NULL,1,'5','C',0)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (9,1,2,NULL,NULL,NULL,7,NULL,0,N'5',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (112,1,2,N'FrmUnits',N'Đơn vị tính',N'Danh sách đơn vị tính',8,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (113,1,2,N'FrmGoodsGrp',N'Nhóm hàng',N'Danh sách nhóm hàng',9,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (114,1,2,N'FrmNoteLabelPrn',N'In tem ghi chú',N'In tem ghi chú',10,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (115,1,2,N'FrmGoodsHis',N'Lịch sử hàng hóa',N'Lịch sử nhập xuất một mặt hàng',11,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (11,1,1,N'FrmFromSupp',N'Nhập hàng',N'Nhập hàng từ nhà cung cấp',1,1,1,N'18',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (18,1,2,N'FrmExportSupp',N'Xuất trả',N'Xuất trả nhà cung cấp',2,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (13,1,2,N'FrmMoreStore',N'Xuất chuyển',N'Xuất chuyển nội bộ giữa các kho quầy',3,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (14,1,2,N'frmGoodsUtil',N'Kiểm kho',N'Kiểm kê số lượng tồn thực tế và tồn phần mềm',4,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (15,1,2,N'FrmFromBal',N'Nhập cân đối',N'Nhập cân đối hàng thiếu',5,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (16,1,2,N'FrmExpBal',N'Xuất cân đối',N'Xuất cân đối hàng thừa',6,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (17,1,2,NULL,NULL,NULL,7,0,0,N'5',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (116,1,2,N'FrmFromSuppOrder',N'Đặt hàng NCC',N'Danh sách đặt hàng nhà cung cấp',8,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (117,1,2,N'FrmBalExists',N'Cân đối tồn kho',N'Cân đối tồn kho',9,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (19,1,1,N'FrmPosSale',N'Bán hàng',N'Tạo hóa đơn bán hàng',1,1,1,N'23',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (20,1,2,N'FrmTransList',N'Danh sách ',N'Danh sách hàng đã bán',2,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (21,1,2,N'FrmPosSaleOrder',N'Đặt hàng',N'Tạo hóa đơn đặt hàng',3,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (22,1,2,N'FrmTransListOrder',N'Danh sách đặt',N'Danh sách đặt',4,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (23,1,2,N'FrmCustomer',N'Khách hàng',N'Dan sách khách hàng',5,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (25,1,2,N'FrmSaleFasts',N'Bán nhanh',NULL,7,1,1,N'5',N'T',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (27,1,1,N'FrmPosSaleCus',N'Bán sỉ',N'Bán si hàng hóa',1,1,1,N'12',N'W',0)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (28,1,2,N'FrmTransListWs',N'Danh sách',N'Danh sách hàng đã bán',2,1,1,N'5',N'W',0)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (29,1,2,N'FrmExpportWsBaoGia',N'Đặt hàng',N'Đơn đặt hàng',3,1,1,N'5',N'W',0)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (30,1,2,N'FrmTransListWsBaoGia',N'Danh sách đặt hàng',N'Danh sách đặt hàng',4,1,1,N'5',N'W',0)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (31,1,2,N'FrmCustomerWs',N'Khách hàng',N'Danh sách khách hàng',5,1,1,N'5',N'W',0)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (41,0,0,N'PAGE',N'Công nợ',NULL,0,1,1,N'10',N'S',0)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (43,41,1,N'FrmCashStatus',N'Quỹ tiền mặt',1,1,1,1,N'25',N'S',0)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (44,41,2,N'FrmCashCus',N'Khách hàng',N'Công nợ khách hàng',2,1,1,N'5',N'S',0)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (45,41,2,N'FrmCashSupp',N'Nhà cung cấp',N'Công nợ nhà cung cấp',3,1,1,N'5',N'S',0)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (46,41,2,N'FrmInOutOtherCash',N'Thu chi khác',N'Phiếu thu chi khác',4,1,1,N'5',N'S',0)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (47,41,2,N'FrmListInOutMoreCash',N'Xuất chuyển quỹ',N'Xuất chuyển quỹ nội bộ',5,1,1,N'5',N'S',0)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (118,41,2,N'FrmCashGrp',N'Khoản thu chi',N'Danh sách khoản thu chi',6,1,1,N'5',N'S',0)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (60,0,0,N'PAGE',N'Báo cáo - Thống kê',NULL,0,1,1,N'12',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (62,60,1,N'frmCharPosSale',N'Tổng quan',N'Tổng quan hàng hóa',1,1,1,N'13',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (63,60,2,N'FrmReportsSale',N'Báo cáo bán hàng',NULL,2,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (64,60,2,N'FrmReports',N'Báo cáo kho hàng',NULL,3,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (65,60,2,N'FrmReportsCash',N'Báo cáo quỹ',NULL,4,1,1,N'5',N'S',0)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (66,60,2,NULL,N'Khách hàng',N'Doanh thu theo khách hàng',5,0,0,N'5',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (67,60,2,NULL,N'Nhà cung cấp',N'Doanh thu theo nhà cung cấp',6,0,0,N'5',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (68,60,2,NULL,NULL,NULL,7,1,0,N'5',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (120,60,2,N'frmThongke',N'Thống kê',N'Thống kê bán hàng, kho và quỹ',8,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (121,60,2,N'frmThongKeTotal',N'Thống kê tổng',N'Thống kê tổng hợp',9,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (70,60,1,NULL,N'Ngày',N'Báo cáo hàng bán theo ngày',1,0,0,N'2',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (71,60,2,NULL,N'Quầy hàng',N'Báo cáo hàng bán theo quầy',2,0,0,N'5',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (72,60,2,NULL,N'Nhân viên',N'Báo cáo hàng bán theo nhân viên',3,0,0,N'5',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (73,60,2,NULL,N'Khách hàng',N'Báo cáo hàng bán theo khách hàng',4,0,0,N'5',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (74,60,2,NULL,N'Nhà cung cấp',N'Báo cáo hàng bán theo nhà cc',5,0,0,N'5',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (75,60,2,NULL,N'Nhóm hàng',NULL,6,0,0,N'5',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (76,60,2,NULL,N'Mặt hàng',NULL,7,0,0,N'5',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (77,60,2,NULL,N'Thuộc tính',NULL,8,0,0,N'5',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (78,60,2,NULL,NULL,NULL,9,NULL,0,N'5',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (79,60,2,NULL,NULL,NULL,10,NULL,0,N'5',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (81,60,1,NULL,NULL,NULL,1,1,0,N'5',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (82,60,2,NULL,NULL,NULL,2,1,0,N'5',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (83,60,2,NULL,NULL,NULL,3,1,0,N'5',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (84,60,2,NULL,NULL,NULL,4,1,0,N'5',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (85,60,2,NULL,NULL,NULL,5,1,0,N'5',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (86,60,2,NULL,NULL,NULL,6,1,0,N'5',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (87,60,2,NULL,NULL,NULL,7,1,0,N'5',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (88,0,0,N'PAGE',N'Hệ thống',1,0,1,1,N'7',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (90,88,1,N'FrmBranch',N'Thông tin cửa hàng',NULL,1,1,1,N'24',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (91,88,2,N'FrmUserGrp',N'Nhóm người dùng',NULL,2,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (93,88,2,N'FrmUser',N'Người dùng',NULL,3,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (94,88,2,N'FrmListHis',N'Lịch sử',NULL,4,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (109,88,2,'FrmStations',N'Trạm làm việc',NULL,5,1,1,'5','P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (96,88,2,N'FrmVoucher',N'Thẻ Voucher',NULL,6,0,0,N'5',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (97,88,2,NULL,NULL,NULL,7,0,0,N'5',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (105,88,2,N'FrmStoreAvg',N'Tính giá vốn',NULL,7,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (106,88,2,'FrmSupply',N'Nhà cung cấp',NULL,8,1,1,'5','P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (107,88,2,NULL,NULL,NULL,NULL,NULL,NULL,NULL,NULL,1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (122,88,2,N'FrmCurrency',N'Tỷ giá',NULL,11,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (123,88,2,N'FrmBkData',N'Sao lưu dữ liệu',NULL,12,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (124,88,2,N'FrmRestoreData',N'Phục hồi dữ liệu',NULL,13,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (125,88,2,N'FrmUtils',N'Tiện ích',NULL,14,1,1,N'5',N'P',1)
GO
INSERT INTO [tblMenusTab] ([id],[parent],[subitem],[menukey],[prompt],[tooltip],[sort],[skip],[status],[imageidx],[types],[active]) VALUES (126,88,2,N'FrmResetStatus',N'Reset trạng thái',NULL,15,1,1,N'5',N'P',1)
GO
