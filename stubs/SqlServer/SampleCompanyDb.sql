-- The vendor's server (csSQL: Initial Catalog=SampleCompanyDb) in the SQL Server stand-in: the server-fee rows
-- that CsOnline.CK_Free_Server reads. The fee of the shop database JaldeZa has run out, so the check refuses.
CREATE TABLE [tblUserReport] (
  [dbName] nvarchar(100),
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
