Create Table T_Code(Name Text, Function Text, Language Text, Summary Text, Code Text);
Create Table T_Language(ID Integer Primary Key Autoincrement, Language Text);
Create Table T_Options(ThemeName Text, R Integer);
Insert Into T_Options(ThemeName, R) Values('', 0);
