-- Rallelix seed data: users, groups, menus, notices, components and sample items (loaded by load.sh)
INSERT INTO UserGroups VALUES ('DEV', '개발팀'), ('SALES', '영업팀');
INSERT INTO Users VALUES ('dev', 'dev123', '개발자', 'Developer', 'DEV'), ('user1', 'user123', '홍길동', 'User', 'SALES');

INSERT INTO Menus (MenuID, PMenuID, MenuType, MenuName, ModuleID, FormID, AssemblyName, SortNo) VALUES
 ('M100', 'Root', 'Group', '기준정보', NULL, NULL, NULL, 1),
 ('M110', 'M100', 'Group', '품목관리', NULL, NULL, NULL, 1),
 ('M111', 'M110', 'Form', '품목등록', 'SAMPLE', 'SampleForm', 'Rallelix.Example.SampleForm.dll', 1),
 ('M112', 'M110', 'Form', '품목조회', 'SAMPLE', 'SampleForm', 'Rallelix.Example.SampleForm.dll', 2),
 ('M120', 'M100', 'Group', '거래처관리', NULL, NULL, NULL, 2),
 ('M200', 'Root', 'Group', '영업관리', NULL, NULL, NULL, 2),
 ('M210', 'M200', 'Form', '수주등록', 'SAMPLE', 'SampleForm', 'Rallelix.Example.SampleForm.dll', 1),
 ('M300', 'Root', 'Group', '시스템관리', NULL, NULL, NULL, 3),
 ('M310', 'M300', 'Form', '사용자관리', 'SAMPLE', 'SampleForm', 'Rallelix.Example.SampleForm.dll', 1);
INSERT INTO MenuAuth VALUES ('SALES', 'M100'), ('SALES', 'M110'), ('SALES', 'M112'), ('SALES', 'M200'), ('SALES', 'M210');

INSERT INTO Notices (Subject, Body, CreateTime) VALUES
 ('시스템 오픈 안내', 'Rallelix 시스템이 오픈되었습니다.', '2025-01-02 09:00:00'),
 ('정기 점검 안내', '매월 첫째 주 토요일 22시부터 정기 점검이 있습니다.', '2025-02-03 10:30:00'),
 ('비밀번호 변경 안내', '보안을 위해 3개월마다 비밀번호를 변경해 주세요.', '2025-03-04 14:15:00');

INSERT INTO ComponentInfo VALUES
 ('POP_ITEM', 'Popup', 'Common', 'Rallelix.Example.SamplePopup.dll', '품목 선택', 'Query', 500, 400,
  'SELECT ItemCode, ItemName, Qty FROM Items', 'WHERE 1=1', 'ORDER BY ItemCode'),
 ('POP_ITEM_PROC', 'Popup', 'Common', 'Rallelix.Example.SamplePopup.dll', '품목(Proc)', 'Proc', 500, 400,
  'BP_Item_Q', NULL, NULL),
 ('POP_USE', 'Popup', 'Common', 'Rallelix.Example.SamplePopup.dll', '사용여부', 'Data', 300, 200, NULL, NULL, NULL),
 ('CB_GROUP', 'Combo', 'Common', NULL, NULL, 'Query', NULL, NULL,
  'SELECT GroupCode AS Code, GroupName AS Name FROM UserGroups', 'WHERE 1=1', 'ORDER BY GroupCode');
INSERT INTO ComponentData VALUES ('POP_USE', 'Y', '사용'), ('POP_USE', 'N', '미사용');

INSERT INTO Items VALUES ('ITEM001', '볼트', 100), ('ITEM002', '너트', 250), ('ITEM003', '와셔', 75);
