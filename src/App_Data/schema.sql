CREATE TABLE IF NOT EXISTS Degree (Degree_Code INTEGER PRIMARY KEY, Course_Name TEXT, Dept_Name TEXT, Duration INTEGER);
CREATE TABLE IF NOT EXISTS Registration (Roll_No TEXT PRIMARY KEY, Reg_No TEXT, Stud_Name TEXT, Batch_Year INTEGER,
    Degree_Code INTEGER, Current_Semester INTEGER);
CREATE TABLE IF NOT EXISTS Subject (Subject_No INTEGER PRIMARY KEY, Subject_Code TEXT, Subject_Name TEXT,
    Subject_Type TEXT, Min_Total REAL, Max_Total REAL);
CREATE TABLE IF NOT EXISTS Mark_Entry (Roll_No TEXT, Subject_No INTEGER, Exam_Year INTEGER, Exam_Month INTEGER,
    Internal_Mark REAL, External_Mark REAL, Attempts INTEGER, Grade TEXT, Result TEXT);
CREATE TABLE IF NOT EXISTS Grade_Range (Subject_No INTEGER, Exam_Year INTEGER, Exam_Month INTEGER, Exam_Type TEXT,
    Grade TEXT, Frange REAL, Trange REAL);
