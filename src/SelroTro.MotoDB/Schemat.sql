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

-- #8 Faktorzy, atrybuty i kategorie artykułów, znaczniki kolorów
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
