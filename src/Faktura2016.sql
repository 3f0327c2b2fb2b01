-- Prázdná databáze Faktura2016.mdb (typy Jet; vytváří ji sqlite3 při sestavení).
CREATE TABLE Doklad (
  Doklad TEXT(20) NOT NULL PRIMARY KEY,
  Typ SHORT, DokladVazba TEXT(20), Dobropis YESNO,
  DatumV DATETIME, DatumD DATETIME, DatumS DATETIME, DatumZ DATETIME,
  Uhrada TEXT(50), Doprava TEXT(50), UcetC SHORT, ZalohaDanovyDoklad YESNO, Zaokrouhlit YESNO, CenyBezDPH YESNO,
  Kurz CURRENCY, CiziMena TEXT(10), MnozstviMeny LONG,
  Celkem CURRENCY, Zaokrouhleni CURRENCY, Zaloha CURRENCY, Uhrazeno CURRENCY, Sleva CURRENCY,
  FirmaNazev TEXT(100), FirmaUlice TEXT(100), FirmaObec TEXT(100), FirmaPSC TEXT(10), FirmaStat TEXT(50), FirmaOsoba TEXT(100),
  ProvozovnaNazev TEXT(100), ProvozovnaUlice TEXT(100), ProvozovnaObec TEXT(100), ProvozovnaPSC TEXT(10), ProvozovnaStat TEXT(50), ProvozovnaOsoba TEXT(100),
  ICO TEXT(20), DIC TEXT(20), Email TEXT(100), Telefon TEXT(50), Objednavka TEXT(50), Komentar MEMO, Barva TEXT(5),
  TextPred MEMO, TextZa MEMO
);

CREATE TABLE Radek (
  IDRadek GUID NOT NULL PRIMARY KEY,
  Doklad TEXT(20),
  Poradi SHORT, Popis MEMO, MJ TEXT(10), Mnozstvi CURRENCY, CenaMJ CURRENCY, DPH CURRENCY, TC SHORT,
  FOREIGN KEY (Doklad) REFERENCES Doklad (Doklad) ON UPDATE CASCADE ON DELETE CASCADE
);

CREATE TABLE Katalog (
  IDkatalog GUID NOT NULL PRIMARY KEY,
  Popis TEXT(255), MJ TEXT(10), Cena CURRENCY, DPH CURRENCY, TC SHORT, CiziMena TEXT(10)
);

CREATE TABLE Adresar (
  IDFirma GUID NOT NULL PRIMARY KEY,
  ICO TEXT(20), DIC TEXT(20),
  FirmaNazev TEXT(100), FirmaUlice TEXT(100), FirmaObec TEXT(100), FirmaPSC TEXT(10), FirmaStat TEXT(50), FirmaOsoba TEXT(100),
  ProvozovnaNazev TEXT(100), ProvozovnaUlice TEXT(100), ProvozovnaObec TEXT(100), ProvozovnaPSC TEXT(10), ProvozovnaStat TEXT(50), ProvozovnaOsoba TEXT(100),
  Telefon TEXT(50), Email TEXT(100), Pozn MEMO
);

CREATE TABLE Majitel (
  ID LONG NOT NULL PRIMARY KEY,
  Nazev TEXT(100), ICO TEXT(20), DIC TEXT(20), Ulice TEXT(100), Obec TEXT(100), PSC TEXT(10), Stat TEXT(50),
  Vystavil TEXT(100), Email TEXT(100), Telefon TEXT(50), WWW TEXT(100), SpisovaZnacka MEMO, Mena TEXT(10),
  PlatceDPH YESNO, ZalohaDanDoklad YESNO, Zaokrouhlit YESNO, QRKodTisk YESNO,
  SazbaDPH CURRENCY, CenaTC SHORT, Splatnost LONG, CRada1 LONG, CRada2 LONG, Uhrada TEXT(50), Doprava TEXT(50),
  TextPredPolozkami MEMO, TextZaPolozkami MEMO, TextPredPolozkamiZF MEMO, TextZaPolozkamiZF MEMO,
  ObrLogo TEXT(255), ObrPodpis TEXT(255)
);

CREATE TABLE Banka (
  UcetCislo SHORT NOT NULL PRIMARY KEY,
  Banka TEXT(100), Ucet TEXT(50), Kod TEXT(10), Swift TEXT(20), Iban TEXT(50), CiziMena TEXT(10), Vychozi YESNO
);

CREATE TABLE AppInfo (
  ID COUNTER PRIMARY KEY,
  Property TEXT(50), [Value] MEMO
);
-- Čítač COUNTER: SQLite číslo nepřiděluje sám, přidělí ho tento trigger.
CREATE TRIGGER AppInfoID AFTER INSERT ON AppInfo WHEN NEW.ID IS NULL
BEGIN
  UPDATE AppInfo SET ID = (SELECT IFNULL(MAX(ID), 0) + 1 FROM AppInfo) WHERE rowid = NEW.rowid;
END;
