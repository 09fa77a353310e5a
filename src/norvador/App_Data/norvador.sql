-- norvador's tables and the rows the site needs to open; the start command loads it into App_Data/norvador.db.
CREATE TABLE admin (Id INTEGER PRIMARY KEY, admin VARCHAR(50) NOT NULL, password VARCHAR(50) NOT NULL);
CREATE TABLE users (Id INTEGER PRIMARY KEY, username VARCHAR(50) NOT NULL, password VARCHAR(50) NOT NULL);
CREATE TABLE Electrition (Id INTEGER PRIMARY KEY, Name VARCHAR(50) NOT NULL, Age INT NOT NULL, pic TEXT NOT NULL, type VARCHAR(50) NOT NULL);
CREATE TABLE Plumber (Id INTEGER PRIMARY KEY, Name VARCHAR(50) NOT NULL, Age INT NOT NULL, pic TEXT NOT NULL);
CREATE TABLE Carpenter (Id INTEGER PRIMARY KEY, Name VARCHAR(50) NOT NULL, Age INT NOT NULL, pic TEXT NOT NULL);
CREATE TABLE HomePage (Id INTEGER PRIMARY KEY, logo VARCHAR(50) NOT NULL, firstLine VARCHAR(50) NOT NULL, secoundLine VARCHAR(50) NOT NULL, backgroundPic VARCHAR(50) NOT NULL, websitelogo VARCHAR(50));
CREATE TABLE navbar (Id INT PRIMARY KEY, home VARCHAR(50) NOT NULL, services VARCHAR(50) NOT NULL, about VARCHAR(50) NOT NULL, team VARCHAR(50) NOT NULL, contact VARCHAR(50) NOT NULL);
CREATE TABLE Services (Id INTEGER PRIMARY KEY, h1 VARCHAR(50) NOT NULL, h2 VARCHAR(50) NOT NULL, elec VARCHAR(50) NOT NULL, plum VARCHAR(50) NOT NULL, carp VARCHAR(50) NOT NULL, E TEXT NOT NULL, P VARCHAR(50) NOT NULL, C VARCHAR(50) NOT NULL);
CREATE TABLE Team (Id INT PRIMARY KEY, h1 VARCHAR(50), h2 VARCHAR(50), M1 VARCHAR(50), M2 VARCHAR(50), M3 VARCHAR(50), j1 VARCHAR(50), j2 VARCHAR(50), j3 VARCHAR(50), h3 VARCHAR(50));
CREATE TABLE WebsiteComment (Id INTEGER PRIMARY KEY, Name VARCHAR(50), Email VARCHAR(50), Comment TEXT);

INSERT INTO admin (admin, password) VALUES ('admin', 'admin');
INSERT INTO HomePage (logo, firstLine, secoundLine, backgroundPic) VALUES ('Norvador', 'Home services you can trust', 'Electricians, plumbers and carpenters', '');
INSERT INTO navbar VALUES (1, 'Home', 'Services', 'About', 'Team', 'Contact');
INSERT INTO Services (h1, h2, elec, plum, carp, E, P, C) VALUES ('Our services', 'Skilled workers at your door', 'Electricians', 'Plumbers', 'Carpenters', 'Wiring, lighting and repairs', 'Pipes, taps and drains', 'Doors, shelves and furniture');
INSERT INTO Team VALUES (1, 'Our team', 'The people behind Norvador', 'Sara Malik', 'Omar Aziz', 'Lina Haddad', 'Founder', 'Head of service', 'Customer care', 'Ready when you are');
