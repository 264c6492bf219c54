-- Schema of the dictionaries database, applied by Baza.Polacz to a database with no tables.
-- Flags are 'T'/'N' characters, as the code compares them.

CREATE TABLE konfiguracja (klucz TEXT PRIMARY KEY, wartosc TEXT);

CREATE TABLE uzytkownicy (nr_uzytkownika INTEGER PRIMARY KEY, login TEXT NOT NULL UNIQUE, admin TEXT NOT NULL DEFAULT 'N');
CREATE TABLE uzytkownicy_prawa (nr_uzytkownika INTEGER NOT NULL, kod_prawa TEXT NOT NULL, PRIMARY KEY (nr_uzytkownika, kod_prawa));
INSERT INTO uzytkownicy (nr_uzytkownika, login, admin) VALUES (1, 'admin', 'T');
INSERT INTO uzytkownicy_prawa (nr_uzytkownika, kod_prawa) VALUES
  (1, 'SAE'), (1, 'SFE'), (1, 'SSP'), (1, 'SGE'), (1, 'SJE'), (1, 'SPE'), (1, 'ROT'), (1, 'SRE'), (1, 'SKR'), (1, 'SKE'),
  (1, 'SME'), (1, 'SWE'), (1, 'SFI'), (1, 'SVE'), (1, 'SDE'), (1, 'SPW'), (1, 'SLE');

CREATE TABLE waluty (nr_waluty INTEGER PRIMARY KEY, symbol TEXT NOT NULL UNIQUE, panstwo TEXT NOT NULL DEFAULT '',
  aktywna TEXT NOT NULL DEFAULT 'T', domyslna TEXT NOT NULL DEFAULT 'N');
INSERT INTO waluty (nr_waluty, symbol, panstwo, aktywna, domyslna) VALUES (1, 'PLN', 'Polska', 'T', 'T');

-- Tables that several dictionaries share: customers (owned by the customers module; the columns the
-- code reads) and the rotation levels of articles.
CREATE TABLE kontrahenci (kontr_id INTEGER PRIMARY KEY, skrot TEXT NOT NULL DEFAULT '', trasa_kod TEXT NOT NULL DEFAULT '');
CREATE TABLE rotacje (nr_rotacji INTEGER PRIMARY KEY, nazwa TEXT NOT NULL);

-- #7 Document notes, postal codes (PNA) and WZ priorities
-- Notes that documents may carry; flags are 'T'/'N', nr_waluty 0 and kontr_id 0 mean any currency and
-- any customer. The two split-payment notes are the program's own (systemowa 'T'): the editor knows them
-- by these exact names, and nothing else creates them.
CREATE TABLE S_ADNOTACJA (adn_id INTEGER PRIMARY KEY, aktywna TEXT NOT NULL DEFAULT 'T', nazwa TEXT NOT NULL UNIQUE,
  tekst TEXT NOT NULL DEFAULT '', domyslnie_do_faktury TEXT NOT NULL DEFAULT 'N', domyslnie_do_WZ TEXT NOT NULL DEFAULT 'N',
  domyslnie_do_Eksportowej TEXT NOT NULL DEFAULT 'N', domyslnie_do_proformy TEXT NOT NULL DEFAULT 'N',
  nr_waluty INTEGER NOT NULL DEFAULT 0, systemowa TEXT NOT NULL DEFAULT 'N', kontr_id INTEGER NOT NULL DEFAULT 0,
  przedprocesowe_wezwanie TEXT NOT NULL DEFAULT 'N', przypomnienie_o_zadluzeniu TEXT NOT NULL DEFAULT 'N',
  domyslnie_do_taxfree TEXT NOT NULL DEFAULT 'N', split_payment_wartosc NUMERIC NOT NULL DEFAULT 0,
  split_payment_waluta TEXT NOT NULL DEFAULT 'N', split_payment_pln TEXT NOT NULL DEFAULT 'N');
INSERT INTO S_ADNOTACJA (nazwa, tekst, domyslnie_do_faktury, domyslnie_do_proformy, systemowa, split_payment_wartosc, split_payment_pln)
  VALUES ('Mechanizm podzielonej płatności', 'Mechanizm podzielonej płatności', 'T', 'T', 'T', 15000, 'T');
INSERT INTO S_ADNOTACJA (nazwa, tekst, domyslnie_do_Eksportowej, systemowa, split_payment_waluta)
  VALUES ('Mechanizm podzielonej płatności eksport', 'Mechanizm podzielonej płatności (split payment)', 'T', 'T', 'T');
-- Postal codes; import 'T' marks the codes of the official list, which the user cannot edit or delete.
CREATE TABLE pna (pna_id INTEGER PRIMARY KEY, pna TEXT NOT NULL CHECK (pna <> ''), miejscowosc TEXT NOT NULL DEFAULT '',
  gmina TEXT NOT NULL DEFAULT '', powiat TEXT NOT NULL DEFAULT '', wojewodztwo TEXT NOT NULL DEFAULT '',
  import TEXT NOT NULL DEFAULT 'N');
-- Priority levels of a customer's WZ documents, in the order kolejnosc (from 0); a customer points at one.
CREATE TABLE priorytety_wz (priorytet_id INTEGER PRIMARY KEY, nazwa TEXT NOT NULL, opis TEXT NOT NULL DEFAULT '',
  kolejnosc INTEGER NOT NULL DEFAULT 0);
ALTER TABLE kontrahenci ADD COLUMN priorytet_wz_id INTEGER REFERENCES priorytety_wz (priorytet_id);
