Create Table Users (UserName nvarchar(50) Primary Key, Pass nvarchar(50), Access_Student bit, Access_Food bit, Access_Vacation bit, Access_Reserve bit, Access_BackUP bit, Access_Users bit);
Create Table Model (Model smallint Primary Key, Esm nvarchar(50));
Create Table Students (StdNum int Primary Key, CartNum int, Esm nvarchar(50), Famil nvarchar(50), Price int, Model smallint, Active bit);
Create Table ReservedFood (ID int, Hafte smallint, Rooz smallint, Place smallint, Eaten bit Default 0);
Create Table VacationWeek (WeekNum smallint Primary Key);
Create Table VacationDay (Tarikh nvarchar(5) Primary Key);
Create Table NumberOfWeek (Num smallint);
Create Table HafteDetail (Num smallint Primary Key, HafteEsm nvarchar(5));
Create Table Food (Radif int Primary Key, FoodType smallint, FoodName nvarchar(50));
Create Table FoodTime (Sobhane_Start nvarchar(8), Sobhane_End nvarchar(8), Nahar_Start nvarchar(8), Nahar_End nvarchar(8), Sham_Start nvarchar(8), Sham_End nvarchar(8));
Create Table CancelDay (Num smallint);
Create Table BackUPAddress (Address nvarchar(260));

-- admin's password 123456, salted and hashed as User.HashPass stores it.
Insert Into Users Values ('admin', 'ukBcTTMZfLtavjm4HA/u4VLZhVdZX6mo3mehdvqwg/xjO/aG', 1, 1, 1, 1, 1, 1);
Insert Into NumberOfWeek Values (1);
Insert Into FoodTime Values ('07:00:00', '09:00:00', '12:00:00', '14:00:00', '19:00:00', '21:00:00');
Insert Into CancelDay Values (2);
Insert Into BackUPAddress Values ('D:\');
