-- EZconnection database: the members list, the program's current version and the chat rooms.
-- Each member's own table is created by Registration.NewRegister when the member signs up.
CREATE TABLE MainUserData(Email nchar(35),Username nchar(20),Password nchar(70),State nchar(20),Birthdate datetime,Age numeric(18,0),City nchar(40),Zip nchar(10),Phone nchar(15),Sex nchar(10),SexualPreference nchar(10),Kids nchar(5),Smoke nchar(5),Drink nchar(5),AboutYou varchar(MAX),LookingFor varchar(MAX),YahooName nchar(50),GtalkName nchar(50),Aimname nchar(50),FaceBook varchar(MAX),Myspace nchar(70),Online bit DEFAULT 0);
CREATE TABLE Versions(Title nchar(20),Version nchar(10));
INSERT INTO Versions(Title,Version) VALUES ('EZconnection','1.0');
CREATE TABLE OpenChat(Room nchar(50),Chat varchar(MAX));
