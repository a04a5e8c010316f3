-- The archive's database, Data07.Dat: its schema and sample rows. The build makes the SQLite file
-- from this text beside Alrovik.exe.
CREATE TABLE Tb_Goyande (ID INTEGER PRIMARY KEY, Goyande TEXT NOT NULL);
CREATE TABLE Tb_Makan (ID INTEGER PRIMARY KEY, Makan TEXT NOT NULL);
CREATE TABLE Tb_Mokhatab (ID INTEGER PRIMARY KEY, Mokhatab TEXT NOT NULL);
CREATE TABLE Tb_Monasebat (ID INTEGER PRIMARY KEY, Monasebat TEXT NOT NULL);
CREATE TABLE Tb_Files (ID INTEGER PRIMARY KEY, FileName TEXT NOT NULL, FileSize INTEGER NOT NULL);
CREATE TABLE Tb_Sound (ID INTEGER PRIMARY KEY, idtbfile INTEGER NOT NULL, starttime INTEGER NOT NULL, endtime INTEGER NOT NULL);
CREATE TABLE tb_js (ID INTEGER PRIMARY KEY, jeld INTEGER NOT NULL, startpage INTEGER NOT NULL, emdpage INTEGER NOT NULL);
-- pid is the parent node of the tree (1 for the roots); tarikh is yyyymmdd in the Persian calendar.
CREATE TABLE Tb_tit (ID INTEGER PRIMARY KEY AUTOINCREMENT, pid INTEGER NOT NULL, tit TEXT NOT NULL, tarikh INTEGER NOT NULL DEFAULT 0,
  idgoyande INTEGER NOT NULL DEFAULT 1, idmakan INTEGER NOT NULL DEFAULT 1, idmokhatab INTEGER NOT NULL DEFAULT 1,
  idmonasebat INTEGER NOT NULL DEFAULT 1, idnews INTEGER NOT NULL DEFAULT 0);
CREATE TABLE Tb_txt (ID INTEGER PRIMARY KEY AUTOINCREMENT, idtbtit INTEGER NOT NULL, tit TEXT NOT NULL, txt TEXT NOT NULL,
  idtbjs INTEGER NOT NULL DEFAULT 1, idtbsound INTEGER NOT NULL DEFAULT 1);

CREATE VIEW Qu_titall AS SELECT Tb_txt.ID, Tb_txt.tit FROM Tb_txt INNER JOIN Tb_tit ON Tb_txt.idtbtit = Tb_tit.ID
  WHERE Tb_tit.idgoyande IN (2, 3, 4) ORDER BY Tb_tit.idgoyande, Tb_tit.tarikh, Tb_txt.ID;
CREATE VIEW Qu_titemam AS SELECT Tb_txt.ID, Tb_txt.tit FROM Tb_txt INNER JOIN Tb_tit ON Tb_txt.idtbtit = Tb_tit.ID
  WHERE Tb_tit.idgoyande = 2 ORDER BY Tb_tit.tarikh, Tb_txt.ID;
CREATE VIEW Qu_titAga AS SELECT Tb_txt.ID, Tb_txt.tit FROM Tb_txt INNER JOIN Tb_tit ON Tb_txt.idtbtit = Tb_tit.ID
  WHERE Tb_tit.idgoyande IN (3, 4) ORDER BY Tb_tit.tarikh DESC, Tb_txt.ID;

INSERT INTO Tb_Goyande VALUES (1, 'نامشخص'), (2, 'امام خمینی'), (3, 'بیانات رهبری'), (4, 'پیام‌ها و نامه‌ها');
INSERT INTO Tb_Makan VALUES (1, 'نامشخص'), (2, 'قم'), (3, 'تهران');
INSERT INTO Tb_Mokhatab VALUES (1, 'نامشخص'), (2, 'طلاب'), (3, 'دانشجویان');
INSERT INTO Tb_Monasebat VALUES (1, 'نامشخص'), (2, 'درس اخلاق'), (3, 'دیدار');
INSERT INTO Tb_Files VALUES (1, '', 0), (2, 'S0001', 48000);
INSERT INTO Tb_Sound VALUES (1, 1, 0, 0), (2, 2, 30, 150);
INSERT INTO tb_js VALUES (1, 0, 0, 0), (2, 1, 10, 11), (3, 1, 13, 14), (4, 1, 20, 20), (5, 2, 5, 6);

-- The tree: the roots 2 and 3 under 1, the volumes and the years (id = year - 1313) below them.
INSERT INTO Tb_tit (ID, pid, tit) VALUES (1, 0, 'آرشیو'), (2, 1, 'صحیفه امام'), (3, 1, 'بیانات و پیام‌ها'),
  (10, 2, 'جلد اول'), (11, 2, 'جلد دوم'), (76, 3, 'سال ۱۳۸۹'), (77, 3, 'سال ۱۳۹۰'), (90, 3, 'بایگانی');
INSERT INTO Tb_tit (ID, pid, tit, tarikh, idgoyande, idmakan, idmokhatab, idmonasebat, idnews) VALUES
  (100, 10, 'درس اخلاق در مدرسه فیضیه', 13420315, 2, 2, 2, 2, 0),
  (101, 10, 'سخنرانی درباره استقلال', 13450620, 2, 2, 2, 3, 0),
  (102, 11, 'پیام به ملت', 13570101, 2, 3, 1, 1, 0),
  (200, 76, 'دیدار با دانشجویان', 13890512, 3, 3, 3, 3, 1001),
  (201, 77, 'دیدار با کارگران', 13900301, 3, 3, 1, 3, 1002),
  (202, 77, 'پیام به حجاج', 13900610, 4, 1, 1, 1, 2001);

INSERT INTO Tb_txt (ID, idtbtit, tit, txt, idtbjs, idtbsound) VALUES
  (1, 100, 'علم و اخلاق - 42/03/15', 'بسم الله الرحمن الرحیم. علم و اخلاق دو بال انسان هستند و جوانان باید علم را با تقوا همراه کنند. &*& صفحه ۱۱ &+& مدرسه جای تربیت جوانان است.', 2, 1),
  (2, 100, 'وظیفه طلاب - 42/03/15', 'طلاب باید در کنار درس، به اخلاق و خدمت به مردم بپردازند. علم بدون عمل ثمری ندارد.', 3, 1),
  (3, 101, 'استقلال و آزادی - 45/06/20', 'استقلال کشور در گرو وحدت مردم است و آزادی بدون استقلال معنا ندارد.', 4, 1),
  (4, 102, 'پیام نوروزی - 57/01/01', 'نوروز را به ملت شریف تبریک می‌گویم و برای جوانان آرزوی موفقیت دارم.', 5, 1),
  (5, 200, 'دیدار با دانشجویان - 89/05/12', 'دانشجویان امید آینده کشورند. علم و پژوهش راه پیشرفت است و دانشگاه باید پیشگام باشد.', 1, 2),
  (6, 201, 'روز کارگر - 90/03/01', 'کار و تولید ملی مایه عزت کشور است و کارگران سربازان این میدان هستند.', 1, 1),
  (7, 202, 'پیام حج - 90/06/10', 'حج نماد وحدت امت اسلامی است و مسلمانان باید در کنار هم باشند.', 1, 1);
