-- NorriTo 的 数 据 库 结 构 与 示 例 数 据 ( run.sh 在 NorriTo.db 不 存 在 时 用 它 建 库 )
CREATE TABLE Address (AddressId INTEGER PRIMARY KEY, Name TEXT, ParentId INTEGER);
CREATE TABLE Shop (ShopId INTEGER PRIMARY KEY, Name TEXT, Description TEXT, Address TEXT, Phone TEXT,
    Image TEXT, ShopTypeId INTEGER, Enable INTEGER);
CREATE TABLE ShopSchool (ShopId INTEGER, SchoolId INTEGER, PRIMARY KEY (ShopId, SchoolId));
CREATE TABLE Item (ItemId INTEGER PRIMARY KEY, ShopId INTEGER, Name TEXT, Description TEXT, Price REAL);
CREATE TABLE Advertisement (AdvertisementId INTEGER PRIMARY KEY, ShopId INTEGER, Image TEXT, Priority INTEGER);
CREATE TABLE Comment (TargetId INTEGER, Type TEXT, Score REAL, ShipTime INTEGER, Content TEXT);
CREATE TABLE Orders (OrderId INTEGER PRIMARY KEY, UserId INTEGER, ShopId INTEGER, OrderDate TEXT,
    ReceiverName TEXT, StateId INTEGER, Address TEXT, TotalPrice REAL, ShipTime INTEGER, PayTypeId INTEGER, Phone TEXT);
CREATE TABLE LineItem (OrderId INTEGER, Line INTEGER, ItemId INTEGER, Name TEXT,
    Quantity INTEGER, UnitPrice REAL);
CREATE TABLE Profile (UserId INTEGER PRIMARY KEY AUTOINCREMENT, UserName TEXT UNIQUE);
CREATE TABLE ProfileValue (UserId INTEGER, Name TEXT, Value TEXT, PRIMARY KEY (UserId, Name));

INSERT INTO Address VALUES (1, '北方大学', 100), (2, '北方师院', 100), (3, '南湖理工', 200), (100, '城北', 0), (200, '南湖', 0);
INSERT INTO Shop VALUES (1, '老王快餐', '盖饭炒面', '东门', '13800000001', '~/Images/blank.gif?s1', 1, 1),
    (2, '南湖小厨', '家常菜', '南湖路', '13800000002', '~/Images/blank.gif?s2', 1, 1),
    (3, '停业餐馆', '停业', '西门', '13800000003', '~/Images/blank.gif?s3', 1, 0),
    (4, '校园超市', '零食', '二食堂', '13800000004', '~/Images/blank.gif?s4', 2, 1),
    (5, '安居中介', '租房', '南门', '13800000005', '~/Images/blank.gif?s5', 3, 1),
    (6, '洁净洗衣', '干洗', '三号楼', '13800000006', '~/Images/blank.gif?s6', 4, 1),
    (7, '学苑酒店', '宾馆', '北门', '13800000007', '~/Images/blank.gif?s7', 5, 1),
    (15, '鲜果园', '水果', '东门', '13800000015', '~/Images/blank.gif?s15', 2, 1),
    (16, '果然鲜', '果盘', '南门', '13800000016', '~/Images/blank.gif?s16', 2, 1);
INSERT INTO ShopSchool VALUES (1, 1), (1, 2), (2, 3), (3, 1), (4, 1), (5, 1), (5, 3), (6, 1), (7, 1), (7, 2), (15, 1), (16, 2);
INSERT INTO Item VALUES (1, 1, '盖饭', '管够', 12.5), (2, 1, '炒面', NULL, 10), (3, 2, '炒蛋', NULL, 9), (4, 5, '单间', '月租', 800),
    (5, 6, '干洗', '一件', 15), (6, 7, '标准间', '两床', 168), (7, 7, '大床房', NULL, 198), (8, 15, '苹果', NULL, 6.5),
    (9, 4, '矿泉水', NULL, 2), (10, 16, '果盘', NULL, 20);
INSERT INTO Advertisement (ShopId, Priority, Image) VALUES (1, 0, '~/Images/blank.gif?a1-0'), (1, 1, '~/Images/blank.gif?a1-1'),
    (1, 2, '~/Images/blank.gif?a1-2'), (1, 3, '~/Images/blank.gif?a1-3'), (1, 4, '~/Images/blank.gif?a1-4'),
    (1, 5, '~/Images/blank.gif?a1-5'), (1, 7, '~/Images/blank.gif?a1-7'), (5, 6, '~/Images/blank.gif?a5-6'),
    (5, 1, '~/Images/blank.gif?a5-1'), (7, 2, '~/Images/blank.gif?a7-2');
INSERT INTO Comment VALUES (1, 'shop', 5, 30, '好吃'), (1, 'shop', 4, 40, NULL), (1, 'shop', 4, 35, NULL),
    (7, 'shop', 5, NULL, '干净'), (7, 'shop', 4, NULL, NULL), (5, 'shop', 3, NULL, NULL);
