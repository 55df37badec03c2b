-- NorriTo 数据库结构与示例数据 ( run.sh 在 NorriTo.db 不存在时用它建库 )
CREATE TABLE Address (AddressId INTEGER PRIMARY KEY, Name TEXT NOT NULL, ParentId INTEGER NOT NULL DEFAULT 0);
CREATE TABLE Shop (ShopId INTEGER PRIMARY KEY, Name TEXT NOT NULL, Description TEXT, Address TEXT, Phone TEXT,
    Image TEXT, ShopTypeId INTEGER NOT NULL, Enable INTEGER NOT NULL DEFAULT 1);
CREATE TABLE ShopSchool (ShopId INTEGER NOT NULL, SchoolId INTEGER NOT NULL, PRIMARY KEY (ShopId, SchoolId));
CREATE TABLE Item (ItemId INTEGER PRIMARY KEY, ShopId INTEGER NOT NULL, Name TEXT NOT NULL, Description TEXT, Price REAL NOT NULL);
CREATE TABLE Advertisement (AdvertisementId INTEGER PRIMARY KEY, ShopId INTEGER NOT NULL, Image TEXT NOT NULL, Priority INTEGER NOT NULL);
CREATE TABLE Comment (CommentId INTEGER PRIMARY KEY, TargetId INTEGER NOT NULL, Type TEXT NOT NULL, Score REAL NOT NULL,
    ShipTime INTEGER, Content TEXT);
CREATE TABLE Orders (OrderId INTEGER PRIMARY KEY, UserId INTEGER NOT NULL, ShopId INTEGER NOT NULL, OrderDate TEXT NOT NULL,
    ReceiverName TEXT, StateId INTEGER, Address TEXT, TotalPrice REAL NOT NULL, ShipTime INTEGER, PayTypeId INTEGER, Phone TEXT);
CREATE TABLE LineItem (OrderId INTEGER NOT NULL, Line INTEGER NOT NULL, ItemId INTEGER NOT NULL, Name TEXT,
    Quantity INTEGER NOT NULL, UnitPrice REAL NOT NULL);
CREATE TABLE Profile (UserId INTEGER PRIMARY KEY AUTOINCREMENT, UserName TEXT NOT NULL UNIQUE);
CREATE TABLE ProfileValue (UserId INTEGER NOT NULL, Name TEXT NOT NULL, Value TEXT, PRIMARY KEY (UserId, Name));

INSERT INTO Address VALUES (1, '北方大学', 100), (2, '北方师范学院', 100), (3, '南湖理工大学', 200),
    (100, '城北区', 0), (200, '南湖区', 0);
INSERT INTO Shop VALUES
    (1, '老王快餐', '盖饭、炒面，半小时送到', '北方大学东门12号', '13800000001', '~/Images/blank.gif?shop=1', 1, 1),
    (2, '南湖小厨', '家常菜', '南湖路8号', '13800000002', '~/Images/blank.gif?shop=2', 1, 1),
    (3, '停业餐馆', '暂停营业', '北方大学西门', '13800000003', '~/Images/blank.gif?shop=3', 1, 0),
    (4, '校园超市', '零食饮料', '北方大学二食堂', '13800000004', '~/Images/blank.gif?shop=4', 2, 1),
    (5, '安居中介', '租房、二手交易', '北方大学南门', '13800000005', '~/Images/blank.gif?shop=5', 3, 1),
    (6, '洁净洗衣', '洗衣、干洗', '北方大学三号楼', '13800000006', '~/Images/blank.gif?shop=6', 4, 1),
    (7, '学苑酒店', '校内宾馆', '北方大学北门', '13800000007', '~/Images/blank.gif?shop=7', 5, 1),
    (15, '鲜果园', '时令水果', '北方大学东门', '13800000015', '~/Images/blank.gif?shop=15', 2, 1),
    (16, '果然鲜', '水果拼盘', '北方师范学院南门', '13800000016', '~/Images/blank.gif?shop=16', 2, 1);
INSERT INTO ShopSchool VALUES (1, 1), (1, 2), (2, 3), (3, 1), (4, 1), (5, 1), (5, 3), (6, 1), (7, 1), (7, 2), (15, 1), (16, 2);
INSERT INTO Item VALUES (1, 1, '鱼香肉丝盖饭', '米饭管够', 12.5), (2, 1, '牛肉炒面', NULL, 10), (3, 2, '番茄炒蛋', NULL, 9),
    (4, 5, '单间出租', '近南门，月租', 800), (5, 6, '干洗外套', '一件', 15), (6, 7, '标准间', '两张床', 168),
    (7, 7, '大床房', '一张大床', 198), (8, 15, '苹果一斤', NULL, 6.5), (9, 4, '矿泉水', NULL, 2), (10, 16, '水果拼盘', NULL, 20);
INSERT INTO Advertisement (ShopId, Image, Priority) VALUES
    (1, '~/Images/blank.gif?ad=1-0', 0), (1, '~/Images/blank.gif?ad=1-1', 1), (1, '~/Images/blank.gif?ad=1-2', 2),
    (1, '~/Images/blank.gif?ad=1-3', 3), (1, '~/Images/blank.gif?ad=1-4', 4), (1, '~/Images/blank.gif?ad=1-5', 5),
    (1, '~/Images/blank.gif?ad=1-7', 7), (5, '~/Images/blank.gif?ad=5-6', 6), (5, '~/Images/blank.gif?ad=5-1', 1),
    (7, '~/Images/blank.gif?ad=7-2', 2);
INSERT INTO Comment (TargetId, Type, Score, ShipTime, Content) VALUES (1, 'shop', 5, 30, '好吃'), (1, 'shop', 4, 40, '还行'),
    (1, 'shop', 4, 35, '不错'), (7, 'shop', 5, NULL, '干净'), (7, 'shop', 4, NULL, '安静'), (5, 'shop', 3, NULL, '一般');
