-- One table per table class in src/JalraDor: ID is an auto number, every other column is text.
-- A new database is made from this file when it is first opened.
CREATE TABLE ProjectMain (ID INTEGER PRIMARY KEY AUTOINCREMENT, Code TEXT, ProjectName TEXT, CustomerName TEXT, CusTelephone TEXT, ProjectAddress TEXT, HouseType TEXT, Acreage TEXT, BudgetTime TEXT, Mark TEXT, CreateUser TEXT, AddOne TEXT, AddTow TEXT, AddThree TEXT, SaleMan TEXT, CreateTime TEXT, CustomerType TEXT, ProjectMoney TEXT, ManageMoney TEXT);
CREATE TABLE Project_Area (ID INTEGER PRIMARY KEY AUTOINCREMENT, MainID TEXT, AreaName TEXT, ProjectCode TEXT, OrderNumber TEXT, Mark TEXT, AddOne TEXT, AddTow TEXT, AddThree TEXT);
CREATE TABLE ProjectList (ID INTEGER PRIMARY KEY AUTOINCREMENT, mName TEXT, mUnit TEXT, mCount TEXT, mPrice TEXT, mTotalMoney TEXT, mMark TEXT, ProjectMainID TEXT, ProjectAreaID TEXT, CreateUser TEXT, AddOne TEXT, AddTow TEXT, AddThree TEXT, ProjectInfoID TEXT);
CREATE TABLE modelMain (ID INTEGER PRIMARY KEY AUTOINCREMENT, Code TEXT, ModelName TEXT, HouseType TEXT, Acreage TEXT, Mark TEXT, IsShare TEXT, CreateUser TEXT, CreateTime TEXT, ProjectMoney TEXT, ManageMoney TEXT);
CREATE TABLE modelArea (ID INTEGER PRIMARY KEY AUTOINCREMENT, MainID TEXT, MainCode TEXT, AreaName TEXT, OrderNumber TEXT, Mark TEXT, AddOne TEXT);
CREATE TABLE modelList (ID INTEGER PRIMARY KEY AUTOINCREMENT, mName TEXT, mUnit TEXT, mCount TEXT, mPrice TEXT, mTotalMoney TEXT, mMark TEXT, ModelMainID TEXT, ModelAreaID TEXT, CreateUser TEXT, ProjectInfoID TEXT);
CREATE TABLE syAssembly (ID INTEGER PRIMARY KEY AUTOINCREMENT, AssType TEXT, ProjectInfoName TEXT, Unit TEXT, Price TEXT, AssCount TEXT, TotalMoney TEXT, Mark TEXT, CreateUser TEXT, AddOne TEXT, AddTow TEXT, AddThree TEXT, ProjectInfoID TEXT, AssName TEXT);
CREATE TABLE syAssemblyType (ID INTEGER PRIMARY KEY AUTOINCREMENT, AssemblyName TEXT, IsShare TEXT, CreateUser TEXT);
CREATE TABLE syMaterialInfo (ID INTEGER PRIMARY KEY AUTOINCREMENT, MaterialName TEXT, TypeName TEXT, Unit TEXT, Price TEXT, AddOne TEXT, AddTow TEXT, AddThree TEXT, PYCode TEXT, Mark TEXT, Logo TEXT);
CREATE TABLE syMaterialType (ID INTEGER PRIMARY KEY AUTOINCREMENT, TypeName TEXT);
CREATE TABLE syOrgnization (ID INTEGER PRIMARY KEY AUTOINCREMENT, tAddress TEXT, tTelephone TEXT, tCompanyName TEXT, tWebSite TEXT, tEmail TEXT);
CREATE TABLE syProjectType (ID INTEGER PRIMARY KEY AUTOINCREMENT, TypeName TEXT);
CREATE TABLE syProject_Info (ID INTEGER PRIMARY KEY AUTOINCREMENT, Unit TEXT, Price TEXT, Mark TEXT, ProjectName TEXT, ProjectType TEXT, AddOne TEXT, AddTow TEXT, AddThree TEXT, PYCode TEXT);
CREATE TABLE syUnit (ID INTEGER PRIMARY KEY AUTOINCREMENT, UnitName TEXT);
CREATE TABLE syUser (ID INTEGER PRIMARY KEY AUTOINCREMENT, UserName TEXT);
