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

-- Units of measure, VAT rates, payment methods
CREATE TABLE jednostki_miary (nr_jm INTEGER PRIMARY KEY, nazwa TEXT NOT NULL UNIQUE,
  domyslna TEXT NOT NULL DEFAULT 'N', aktywna TEXT NOT NULL DEFAULT 'T');
CREATE TABLE stawki_vat (nr_stawki_vat INTEGER PRIMARY KEY, oznaczenie TEXT NOT NULL UNIQUE, procent_vat INTEGER NOT NULL,
  aktywna TEXT NOT NULL DEFAULT 'T', domyslna TEXT NOT NULL DEFAULT 'N', fisk_char TEXT NOT NULL DEFAULT '', fisk_int TEXT NOT NULL DEFAULT '');
CREATE TABLE sposoby_platnosci (nr_sposobu_platnosci INTEGER PRIMARY KEY, nazwa TEXT NOT NULL,
  gotowka TEXT NOT NULL DEFAULT 'N', karta_platnicza TEXT NOT NULL DEFAULT 'N', aktualizacja_kasy TEXT NOT NULL DEFAULT 'N',
  faktura TEXT NOT NULL DEFAULT 'N', paragon TEXT NOT NULL DEFAULT 'N', korekta_fa TEXT NOT NULL DEFAULT 'N',
  korekta_pg TEXT NOT NULL DEFAULT 'N', odblokowany_gotowka TEXT NOT NULL DEFAULT 'N', zadluzajacy TEXT NOT NULL DEFAULT 'N',
  odroczenie INTEGER NOT NULL DEFAULT 0, rozliczenia TEXT NOT NULL DEFAULT 'D', natychmiastowy TEXT NOT NULL DEFAULT 'N');
-- Exchange-rate tables
-- Rate tables of the kinds 'K' (NBP), 'B' (export) and 'P' (retail), and their rates per currency.
CREATE TABLE tabele_kursow (id_tabeli INTEGER PRIMARY KEY, numer TEXT NOT NULL, rodzaj TEXT NOT NULL,
  data_obowiazywania DATE NOT NULL, data_publikacji DATE NOT NULL, UNIQUE (rodzaj, numer));
CREATE TABLE kursy_walut (id_tabeli INTEGER NOT NULL, nr_waluty INTEGER NOT NULL, kurs NUMERIC NOT NULL,
  PRIMARY KEY (id_tabeli, nr_waluty));
-- Discount groups: the groups with their sub-groups and the price intervals of each sub-group and
-- rotation (the tree of price shaping), the discount profiles (marker K customer, D retail), the plain
-- value of each group in each profile, and the tree positions with their value in each profile.
CREATE TABLE grupy_rabatowe (nr_grupy_rabatowej INTEGER PRIMARY KEY, nazwa TEXT NOT NULL UNIQUE, czy_nowa TEXT NOT NULL DEFAULT 'N');
CREATE TABLE podgrupy_rabatowe (nr_podgrupy INTEGER PRIMARY KEY, nr_grupy_rabatowej INTEGER NOT NULL, nazwa TEXT NOT NULL,
  czy_nowa TEXT NOT NULL DEFAULT 'N', UNIQUE (nr_grupy_rabatowej, nazwa));
CREATE TABLE przedzialy_cenowe (nr_przedzialu INTEGER PRIMARY KEY, nr_podgrupy INTEGER NOT NULL, nr_rotacji INTEGER NOT NULL,
  cena_od DOUBLE NOT NULL, cena_do DOUBLE NOT NULL);
CREATE TABLE profile_rabatowe (nr_profilu INTEGER PRIMARY KEY, nazwa TEXT NOT NULL UNIQUE, znacznik TEXT NOT NULL DEFAULT 'K');
CREATE TABLE grupy_rabatowe_profile (nr_grupy_rabatowej INTEGER NOT NULL, nr_profilu INTEGER NOT NULL, wartosc DOUBLE,
  PRIMARY KEY (nr_grupy_rabatowej, nr_profilu));
CREATE TABLE pozycje_rabatowe (nr_grupy_rabatowej INTEGER NOT NULL, nr_podgrupy INTEGER NOT NULL, nr_rotacji INTEGER NOT NULL,
  nr_przedzialu INTEGER NOT NULL, min_marza DOUBLE NOT NULL DEFAULT 0, wartosc_domyslna DOUBLE NOT NULL DEFAULT 0,
  czy_nowa TEXT NOT NULL DEFAULT 'N', PRIMARY KEY (nr_grupy_rabatowej, nr_podgrupy, nr_rotacji, nr_przedzialu));
CREATE TABLE pozycje_rabatowe_wartosci (nr_grupy_rabatowej INTEGER NOT NULL, nr_podgrupy INTEGER NOT NULL, nr_rotacji INTEGER NOT NULL,
  nr_przedzialu INTEGER NOT NULL, nr_profilu INTEGER NOT NULL, wartosc DOUBLE NOT NULL,
  PRIMARY KEY (nr_grupy_rabatowej, nr_podgrupy, nr_rotacji, nr_przedzialu, nr_profilu));
INSERT INTO konfiguracja (klucz, wartosc) VALUES ('KsztaltowanieCenyRabat', 'T'), ('MarzaNarzut', '0');
-- Trasy i dostawy
-- Routes, deliveries (days as a bit mask, Monday 1 to Saturday 32), the customers' delivery links
-- (customer, delivery, route, days) and the route-and-delivery templates.
CREATE TABLE trasy (tr_id INTEGER PRIMARY KEY, symbol TEXT NOT NULL UNIQUE, nazwa TEXT NOT NULL DEFAULT '',
  opis TEXT NOT NULL DEFAULT '', priorytet TEXT NOT NULL DEFAULT '', przewoznik TEXT NOT NULL DEFAULT '',
  koszt_transportu TEXT NOT NULL DEFAULT 'N');
CREATE TABLE dostawy (dost_id INTEGER PRIMARY KEY, nazwa TEXT NOT NULL UNIQUE, godzina TEXT NOT NULL DEFAULT '',
  dzien INTEGER NOT NULL DEFAULT 0, opis TEXT NOT NULL DEFAULT '', rodzaj TEXT NOT NULL DEFAULT 'W', symbol TEXT NOT NULL DEFAULT 'D');
CREATE TABLE kontrahenci_dostawy (kontr_id INTEGER NOT NULL, dost_id INTEGER NOT NULL, tr_id INTEGER NOT NULL,
  dzien INTEGER NOT NULL DEFAULT 0, PRIMARY KEY (kontr_id, dost_id, tr_id));
CREATE TABLE szablony_tras_dostaw (szablon_id INTEGER PRIMARY KEY, nazwa TEXT NOT NULL UNIQUE CHECK (nazwa <> ''), tr_id INTEGER NOT NULL,
  dost_id INTEGER NOT NULL, dzien INTEGER NOT NULL DEFAULT 0);
-- Document notes, postal codes (PNA) and WZ priorities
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
-- Warehouses with zero-stock locations, rotations, cash registers and GTU codes
-- Warehouses and their locations; articles, with their data in each warehouse (the default location)
-- and their stock on each location; cash registers, each of a branch (filie.nr_filii); GTU codes.
CREATE TABLE magazyny (nr_magazynu INTEGER PRIMARY KEY, nazwa TEXT NOT NULL);
CREATE TABLE lokalizacje (nr_lokalizacji INTEGER PRIMARY KEY, nr_magazynu INTEGER NOT NULL, nazwa TEXT NOT NULL);
CREATE TABLE artykuly (nr_artykulu INTEGER PRIMARY KEY, prefiks TEXT NOT NULL, indeks TEXT NOT NULL, nazwa TEXT NOT NULL DEFAULT '',
  UNIQUE (prefiks, indeks));
CREATE TABLE artykuly_magazyny (nr_artykulu INTEGER NOT NULL, nr_magazynu INTEGER NOT NULL, nr_lokalizacji_domyslnej INTEGER,
  PRIMARY KEY (nr_artykulu, nr_magazynu));
CREATE TABLE artykuly_lokalizacje (nr_artykulu INTEGER NOT NULL, nr_lokalizacji INTEGER NOT NULL, ilosc NUMERIC NOT NULL DEFAULT 0,
  PRIMARY KEY (nr_artykulu, nr_lokalizacji));
CREATE TABLE kasy (nr_kasy INTEGER PRIMARY KEY, nazwa TEXT NOT NULL, nr_filii INTEGER NOT NULL CHECK (nr_filii > 0));
CREATE TABLE kody_gtu (nr_kodu INTEGER PRIMARY KEY, kod TEXT NOT NULL UNIQUE, opis TEXT NOT NULL DEFAULT '');
-- Faktorzy, atrybuty i kategorie artykułów, znaczniki kolorów
CREATE TABLE faktorzy (nr_faktora INTEGER PRIMARY KEY, nazwa TEXT NOT NULL UNIQUE, uwagi TEXT NOT NULL DEFAULT '',
  aktywny TEXT NOT NULL DEFAULT 'T', zewnetrzny TEXT NOT NULL DEFAULT 'N');
CREATE TABLE atrybuty (nr_atrybutu INTEGER PRIMARY KEY, nazwa TEXT NOT NULL);
CREATE TABLE kategorie (nr_kategorii INTEGER PRIMARY KEY, nazwa TEXT NOT NULL UNIQUE);
CREATE TABLE kategorie_atrybuty (nr_kategorii INTEGER NOT NULL, nr_atrybutu INTEGER NOT NULL, PRIMARY KEY (nr_kategorii, nr_atrybutu));
-- The marker colours are fixed; the dictionary only describes them. rodzaj: 'A' article, 'K' customer.
CREATE TABLE znaczniki_kolorow (rodzaj TEXT NOT NULL, nr_koloru INTEGER NOT NULL, kolor TEXT NOT NULL, opis TEXT NOT NULL DEFAULT '',
  PRIMARY KEY (rodzaj, nr_koloru));
INSERT INTO znaczniki_kolorow (rodzaj, nr_koloru, kolor) VALUES
  ('A', 1, '#E53935'), ('A', 2, '#FB8C00'), ('A', 3, '#FDD835'), ('A', 4, '#43A047'), ('A', 5, '#1E88E5'), ('A', 6, '#8E24AA'),
  ('K', 1, '#E53935'), ('K', 2, '#FB8C00'), ('K', 3, '#FDD835'), ('K', 4, '#43A047'), ('K', 5, '#1E88E5'), ('K', 6, '#8E24AA');
-- Numbering registers, supplier prefixes and branches
-- Kinds of documents; each numbering register holds one row for every kind.
CREATE TABLE rodzaje_dokumentow (rodzaj_dok TEXT PRIMARY KEY, nazwa TEXT NOT NULL);
INSERT INTO rodzaje_dokumentow (rodzaj_dok, nazwa) VALUES
  ('F', 'Faktura VAT'), ('K', 'Korekta faktury'), ('E', 'Faktura eksportowa'), ('R', 'Faktura proforma'),
  ('P', 'Paragon'), ('W', 'Wydanie zewnętrzne (WZ)'), ('Z', 'Zamówienie');
-- Register 0 is the default one. zerowanie: when the number starts again from 1 ('R' yearly, 'M' monthly, 'N' never).
CREATE TABLE numeracja_dokumentow (num_id INTEGER NOT NULL, rodzaj_dok TEXT NOT NULL REFERENCES rodzaje_dokumentow (rodzaj_dok),
  format TEXT NOT NULL DEFAULT '', numer INTEGER NOT NULL DEFAULT 1, zerowanie TEXT NOT NULL DEFAULT 'R', PRIMARY KEY (num_id, rodzaj_dok));
INSERT INTO numeracja_dokumentow (num_id, rodzaj_dok, format) VALUES
  (0, 'F', 'FV/{N}/{R}'), (0, 'K', 'KOR/{N}/{R}'), (0, 'E', 'FE/{N}/{R}'), (0, 'R', 'PRO/{N}/{R}'),
  (0, 'P', 'PAR/{N}/{R}'), (0, 'W', 'WZ/{N}/{R}'), (0, 'Z', 'ZAM/{N}/{R}');
-- Branches; the program works for the one named by the configuration key AktualnieWybranaFilia.
CREATE TABLE filie (nr_filii INTEGER PRIMARY KEY, skrot TEXT NOT NULL UNIQUE CHECK (skrot <> ''), nazwa TEXT NOT NULL DEFAULT '',
  ulica_nr TEXT NOT NULL DEFAULT '', kod TEXT NOT NULL DEFAULT '', miasto TEXT NOT NULL DEFAULT '', telefon TEXT NOT NULL DEFAULT '',
  email TEXT NOT NULL DEFAULT '', www TEXT NOT NULL DEFAULT '', centrala TEXT NOT NULL DEFAULT 'N', kasa_id INTEGER NOT NULL DEFAULT 0,
  rejnum_id INTEGER NOT NULL DEFAULT 0, automat_wz TEXT NOT NULL DEFAULT 'N');
INSERT INTO filie (nr_filii, skrot, nazwa, centrala) VALUES (1, 'CENTRALA', 'Centrala', 'T');
INSERT OR IGNORE INTO konfiguracja (klucz, wartosc) VALUES ('AktualnieWybranaFilia', '1');
-- Supplier prefixes of the articles.
CREATE TABLE prefiksy (pref_id INTEGER PRIMARY KEY, prefiks TEXT NOT NULL UNIQUE CHECK (prefiks <> ''), aktywny TEXT NOT NULL DEFAULT 'T',
  oferowany TEXT NOT NULL DEFAULT 'T', przelicznik NUMERIC NOT NULL DEFAULT 1, marza NUMERIC NOT NULL DEFAULT 0,
  czas_dostawy INTEGER NOT NULL DEFAULT 0, liczba_dni_zapasu INTEGER NOT NULL DEFAULT 0, kurier TEXT NOT NULL DEFAULT 'N',
  kontrola_ceny TEXT NOT NULL DEFAULT 'N', opis TEXT NOT NULL DEFAULT '');
