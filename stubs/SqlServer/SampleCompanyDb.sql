-- The vendor's server (csSQL: Initial Catalog=SampleCompanyDb) in the SQL Server stand-in: the server-fee rows
-- that CsOnline.CK_Free_Server reads (the fee of the shop database JaldeZa has run out, so the check refuses), the
-- online-report registrations that CsOnline.Check_Date_BC_ONline looks up (none for this computer), and the
-- vendor's notices that CsOnline.AlertThongbao shows (the first active one).
CREATE TABLE [tblUserReport] (
  [dbName] nvarchar(100),
  [name] nvarchar(100),
  [groups] nvarchar(10),
  [frmdate] datetime,
  [todate] datetime,
  [amount] float DEFAULT 0,
  [keylic] nvarchar(100),
  [status] bit DEFAULT 1
)
GO
INSERT INTO tblUserReport(dbName, groups, frmdate, todate, amount, status) VALUES('JaldeZa', 'OL', '2020-01-01', '2020-12-31', 200000, 1)
GO
CREATE TABLE [tblAlert] (
  [id] int,
  [description] nvarchar(500),
  [web] nvarchar(200),
  [title] nvarchar(100),
  [status] bit DEFAULT 1
)
GO
INSERT INTO tblAlert(id, description, web, title, status) VALUES(1, N'Máy chủ sẽ bảo trì từ 22:00 đến 23:00 ngày 20/12/2026.', N'Chi tiết: liên hệ 0900.000.000', N'Thông báo', 1)
GO
