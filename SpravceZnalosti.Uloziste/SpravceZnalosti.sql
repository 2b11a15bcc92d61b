-- Tables of the store SpravceZnalosti.sdf (a SQLite file); keys are assigned by the code (GenerateID).
CREATE TABLE Uzivatele (
  OID INT NOT NULL PRIMARY KEY,
  Jmeno NVARCHAR,
  Prijmeni NVARCHAR NOT NULL,
  PrihlJmeno NVARCHAR NOT NULL,
  Titul NVARCHAR,
  Spravce BIT,
  Hash NVARCHAR
);
CREATE TABLE KlicovaSlova (
  OID INT NOT NULL PRIMARY KEY,
  KdyZadal DATETIME NOT NULL,
  Nazev NVARCHAR NOT NULL,
  Popis NVARCHAR,
  Standardni BIT NOT NULL,
  KdoZadal INT NOT NULL
);
CREATE TABLE PravdivostniHodnoty (
  OID INT NOT NULL PRIMARY KEY,
  Hodnota REAL NOT NULL
);
CREATE TABLE Udalosti (
  OID INT NOT NULL PRIMARY KEY,
  Datum DATETIME NOT NULL,
  ZkracenyPopis NVARCHAR NOT NULL,
  PopisUdalosti NVARCHAR,
  Reseni NVARCHAR,
  Komentar NVARCHAR,
  Stav INT,
  DatumReseni DATETIME,
  Zaznamenal INT NOT NULL,
  KdoResil INT
);
CREATE TABLE KlicovaSlovaUdalosti (
  OID INT NOT NULL PRIMARY KEY,
  KlicoveSlovo INT NOT NULL,
  Pravdivost INT NOT NULL,
  Udalost INT NOT NULL
);
CREATE TABLE UdalostiDokumenty (
  OID INT NOT NULL PRIMARY KEY,
  Soubor NVARCHAR,
  TypSouboru NVARCHAR,
  Udalost INT NOT NULL
);
