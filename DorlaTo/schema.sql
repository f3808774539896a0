CREATE TABLE IF NOT EXISTS "app_user" (
  "id" TEXT PRIMARY KEY NOT NULL, "nick" TEXT, "sex" INTEGER, "birthday" TEXT,
  "birthday_view" INTEGER, "phase" TEXT, "phase_id" TEXT, "grade_level" TEXT,
  "grade_level_id" TEXT, "area_ids" TEXT, "area_names" TEXT, "oicq" TEXT, "msn" TEXT,
  "address" TEXT, "zipcode" TEXT, "account_status" INTEGER NOT NULL, "account" TEXT NOT NULL,
  "password" TEXT NOT NULL, "cellphone" TEXT, "cellphone_view" INTEGER NOT NULL,
  "cellphone_valid" INTEGER NOT NULL, "name" TEXT, "mail" TEXT, "mail_valid" INTEGER,
  "mail_view" INTEGER NOT NULL, "first_login" INTEGER, "user_type" INTEGER NOT NULL,
  "last_login_date" TEXT, "login_times" INTEGER NOT NULL, "banlance" REAL NOT NULL, "org_id" TEXT,
  "org_name" TEXT, "org_account" TEXT, "created_date" TEXT NOT NULL, "logo" BLOB,
  "auto_login" INTEGER, "remember_password" INTEGER, "common_res_permit" INTEGER
);
CREATE TABLE IF NOT EXISTS "app_user_config" (
  "id" TEXT PRIMARY KEY NOT NULL, "name" TEXT, "value" TEXT, "group" TEXT, "user_id" TEXT,
  "tag1" TEXT, "tag2" TEXT, "tag3" TEXT
);
CREATE TABLE IF NOT EXISTS "sys_dic" (
  "id" INTEGER PRIMARY KEY NOT NULL, "dic_name" TEXT NOT NULL, "parent_id" INTEGER NOT NULL,
  "dic_level" INTEGER NOT NULL, "dic_orderby" INTEGER NOT NULL, "dic_status" TEXT NOT NULL,
  "operator" TEXT NOT NULL, "cascade_dic_ids" TEXT NOT NULL, "child_count" INTEGER NOT NULL
);
CREATE TABLE IF NOT EXISTS "downloadrecorder" (
  "id" TEXT PRIMARY KEY NOT NULL, "title" TEXT, "serverinf" TEXT, "url" TEXT, "tempfilename" TEXT,
  "targetfilename" TEXT, "size" INTEGER, "starttime" TEXT, "endtime" TEXT, "data_status" INTEGER,
  "db_data" TEXT, "user_id" TEXT NOT NULL, "downloadtype" INTEGER NOT NULL
);
CREATE TABLE IF NOT EXISTS "table_extension" (
  "id" TEXT PRIMARY KEY NOT NULL, "tableName" TEXT NOT NULL, "tableValue" TEXT NOT NULL,
  "ext0" TEXT, "ext1" TEXT, "ext2" TEXT, "ext3" TEXT, "ext4" TEXT, "ext5" TEXT, "ext6" TEXT,
  "ext7" TEXT, "ext8" TEXT, "ext9" TEXT, "ext10" TEXT, "ext11" TEXT, "ext12" TEXT, "ext13" TEXT,
  "ext14" TEXT, "ext15" TEXT, "ext16" TEXT, "ext17" TEXT, "ext18" TEXT, "ext19" TEXT
);
