-- Rallelix MariaDB schema: tables and the BP_* procedures the browser and screens call (loaded by load.sh)
CREATE TABLE UserGroups (GroupCode VARCHAR(20) PRIMARY KEY, GroupName VARCHAR(100) NOT NULL);
CREATE TABLE Users (UserID VARCHAR(50) PRIMARY KEY, Passwd VARCHAR(100) NOT NULL, UserName VARCHAR(100) NOT NULL,
  UserType VARCHAR(20) NOT NULL, GroupCode VARCHAR(20) REFERENCES UserGroups(GroupCode));
CREATE TABLE LoginLog (LogNo INT AUTO_INCREMENT PRIMARY KEY, UserID VARCHAR(50), IP VARCHAR(50), OsName VARCHAR(200),
  OsBit VARCHAR(20), HostName VARCHAR(100), LanIP VARCHAR(50), LoginTime DATETIME NOT NULL DEFAULT NOW());
CREATE TABLE Menus (MenuID VARCHAR(50) PRIMARY KEY, PMenuID VARCHAR(50) NOT NULL, MenuType VARCHAR(10) NOT NULL,
  MenuName VARCHAR(100) NOT NULL, ModuleID VARCHAR(50), FormID VARCHAR(100), AssemblyName VARCHAR(200), SortNo INT NOT NULL DEFAULT 0);
CREATE TABLE MenuAuth (GroupCode VARCHAR(20), MenuID VARCHAR(50), PRIMARY KEY (GroupCode, MenuID));
CREATE TABLE Notices (NoticeNo INT AUTO_INCREMENT PRIMARY KEY, Subject VARCHAR(200) NOT NULL, Body TEXT,
  CreateTime DATETIME NOT NULL DEFAULT NOW());
CREATE TABLE UserSchedule (UserID VARCHAR(50), SchDate CHAR(8), Memo TEXT, PRIMARY KEY (UserID, SchDate));
CREATE TABLE ComponentInfo (ComponentCode VARCHAR(50) PRIMARY KEY, ComponentType VARCHAR(20), ComponentGroup VARCHAR(50),
  PopupForm VARCHAR(200), PopupTitle VARCHAR(100), DataLoadType VARCHAR(10), PopupWidth INT, PopupHeight INT,
  SQLSELECT TEXT, SQLWHERE TEXT, SQLORDER TEXT);
CREATE TABLE ComponentData (ComponentCode VARCHAR(50), Code VARCHAR(50), Name VARCHAR(100), PRIMARY KEY (ComponentCode, Code));
CREATE TABLE Items (ItemCode VARCHAR(20) PRIMARY KEY, ItemName VARCHAR(100) NOT NULL, Qty INT NOT NULL DEFAULT 0);

DELIMITER //
CREATE PROCEDURE BP_LoginCheck(p_QueryType VARCHAR(10), p_UserID VARCHAR(50), p_Passwd VARCHAR(100), p_IP VARCHAR(50),
  p_OsName VARCHAR(200), p_OsBit VARCHAR(20), p_HostName VARCHAR(100), p_LanIP VARCHAR(50))
BEGIN
  IF EXISTS (SELECT 1 FROM Users WHERE UserID = p_UserID AND Passwd = p_Passwd) THEN
    INSERT INTO LoginLog (UserID, IP, OsName, OsBit, HostName, LanIP, LoginTime)
      VALUES (p_UserID, p_IP, p_OsName, p_OsBit, p_HostName, p_LanIP, NOW());
  END IF;
  SELECT UserID, UserName FROM Users WHERE UserID = p_UserID AND Passwd = p_Passwd;
END //

CREATE PROCEDURE BP_SessionInfo(p_QueryType VARCHAR(10), p_UserID VARCHAR(50))
BEGIN
  SELECT u.UserID, u.UserName, u.UserType, u.GroupCode AS UserGroup, g.GroupName
    FROM Users u LEFT JOIN UserGroups g ON g.GroupCode = u.GroupCode WHERE u.UserID = p_UserID;
END //

-- Admin and Developer see every menu; others only what MenuAuth gives their group
-- (group and type fall back to the user's own when not given)
CREATE PROCEDURE BP_MenuInfo(p_QueryType VARCHAR(10), p_PMenuID VARCHAR(50), p_GroupCode VARCHAR(20),
  p_UserID VARCHAR(50), p_UserType VARCHAR(20))
BEGIN
  DECLARE v_Type VARCHAR(20) DEFAULT NULLIF(p_UserType, '');
  DECLARE v_Group VARCHAR(20) DEFAULT NULLIF(p_GroupCode, '');
  IF v_Type IS NULL THEN SELECT UserType INTO v_Type FROM Users WHERE UserID = p_UserID; END IF;
  IF v_Group IS NULL THEN SELECT GroupCode INTO v_Group FROM Users WHERE UserID = p_UserID; END IF;
  SELECT m.MenuID, m.PMenuID, m.MenuType, m.MenuName, m.ModuleID, m.FormID, m.AssemblyName
    FROM Menus m
   WHERE m.PMenuID = COALESCE(NULLIF(p_PMenuID, ''), 'Root')
     AND (v_Type IN ('Admin', 'Developer')
          OR EXISTS (SELECT 1 FROM MenuAuth a WHERE a.GroupCode = v_Group AND a.MenuID = m.MenuID))
   ORDER BY m.SortNo, m.MenuID;
END //

CREATE PROCEDURE BP_Notice_Q(p_QueryType VARCHAR(10))
BEGIN
  SELECT NoticeNo AS `No`, Subject, Body, CreateTime FROM Notices ORDER BY CreateTime DESC, NoticeNo DESC;
END //

CREATE PROCEDURE BP_UserSchedule_Q(p_QueryType VARCHAR(10), p_UserID VARCHAR(50), p_SchDate VARCHAR(8))
BEGIN
  SELECT Memo FROM UserSchedule WHERE UserID = p_UserID AND SchDate = p_SchDate;
END //

CREATE PROCEDURE BP_UserSchedule_S(p_QueryType VARCHAR(10), p_UserID VARCHAR(50), p_SchDate VARCHAR(8), p_Memo TEXT)
BEGIN
  IF p_QueryType = 'S' THEN
    INSERT INTO UserSchedule (UserID, SchDate, Memo) VALUES (p_UserID, p_SchDate, p_Memo)
      ON DUPLICATE KEY UPDATE Memo = p_Memo;
  ELSEIF p_QueryType = 'D' THEN
    DELETE FROM UserSchedule WHERE UserID = p_UserID AND SchDate = p_SchDate;
  END IF;
END //

CREATE PROCEDURE BP_ComponentInfo_Q(p_QueryType VARCHAR(10))
BEGIN
  SELECT ComponentCode, ComponentType, ComponentGroup, PopupForm, PopupTitle, DataLoadType, PopupWidth, PopupHeight,
         SQLSELECT, SQLWHERE, SQLORDER FROM ComponentInfo ORDER BY ComponentCode;
END //

CREATE PROCEDURE BP_ComponentData_Q(p_QueryType VARCHAR(10))
BEGIN
  SELECT ComponentCode, Code, Name FROM ComponentData ORDER BY ComponentCode, Code;
END //

CREATE PROCEDURE BP_Item_Q(p_QueryType VARCHAR(10), p_ItemName VARCHAR(100))
BEGIN
  SELECT ItemCode, ItemName, Qty FROM Items
   WHERE p_ItemName IS NULL OR p_ItemName = '' OR ItemName LIKE CONCAT('%', p_ItemName, '%')
   ORDER BY ItemCode;
END //

CREATE PROCEDURE BP_Item_S(p_QueryType VARCHAR(10), p_ItemCode VARCHAR(20), p_ItemName VARCHAR(100), p_Qty INT)
BEGIN
  IF p_QueryType = 'S' THEN
    INSERT INTO Items (ItemCode, ItemName, Qty) VALUES (p_ItemCode, p_ItemName, COALESCE(p_Qty, 0))
      ON DUPLICATE KEY UPDATE ItemName = p_ItemName, Qty = COALESCE(p_Qty, 0);
  ELSEIF p_QueryType = 'D' THEN
    DELETE FROM Items WHERE ItemCode = p_ItemCode;
  END IF;
END //
DELIMITER ;
