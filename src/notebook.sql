-- 小笔记 notebook.mdb: tables and first rows. Text compares as Jet does, trailing spaces ignored.
create table content (contentID varchar(14) collate rtrim, contentTitle varchar(100) collate rtrim, content memo);
create table catalog1 (CatalogID varchar(14) collate rtrim, contentTitle varchar(100) collate rtrim, ParentID varchar(14) collate rtrim);
create table password1 (psw varchar(20) collate rtrim);
insert into catalog1 values ('201205010000', '我的笔记', '0');
insert into password1 values ('123456');
