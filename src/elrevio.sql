-- ElreVio's database (PostgreSQL). Loaded into a fresh database by run.sh.

-- The queries join text with + (m.ad + ' ' + m.soyad); PostgreSQL joins text with ||.
CREATE OPERATOR + (LEFTARG = text, RIGHTARG = text, FUNCTION = textcat);

-- One row: the slip's headers and notes with their font sizes, and the captions of the custom
-- fields (a field with no caption is not shown).
CREATE TABLE ayarlar (
    FisBasligi1 varchar(100), FisBasligiBoyut1 integer,
    FisBasligi2 varchar(100), FisBasligiBoyut2 integer,
    FisBasligi3 varchar(100), FisBasligiBoyut3 integer,
    FisBasligi4 varchar(100), FisBasligiBoyut4 integer,
    DipNot1 varchar(200), DipNotBoyut1 integer,
    DipNot2 varchar(200), DipNotBoyut2 integer,
    OzelAlan1 varchar(50), OzelAlan2 varchar(50), OzelAlan3 varchar(50), OzelAlan4 varchar(50),
    OzelAlan5 varchar(50), OzelAlan6 varchar(50), OzelAlan7 varchar(50), OzelAlan8 varchar(50)
);
INSERT INTO ayarlar (FisBasligiBoyut1, FisBasligiBoyut2, FisBasligiBoyut3, FisBasligiBoyut4, DipNotBoyut1, DipNotBoyut2)
VALUES (14, 10, 10, 10, 8, 8);

CREATE TABLE stok (Id serial PRIMARY KEY, ad varchar(100));
CREATE TABLE cari_hesap (Id serial PRIMARY KEY, ad varchar(100));
CREATE TABLE memur (Id serial PRIMARY KEY, ad varchar(50), soyad varchar(50));

-- A weighing: Tarih1/Tartim1 at the first weighing, Tarih2/Tartim2 and Net at the second.
CREATE TABLE kantar_hareket (
    Id serial PRIMARY KEY,
    KantarId integer NOT NULL,
    No integer NOT NULL,
    Tarih1 timestamp,
    Tarih2 timestamp,
    Plaka varchar(20),
    StokId integer,
    FirmaId integer,
    MemurId integer,
    Tartim1 numeric(12, 2),
    Tartim2 numeric(12, 2),
    Net numeric(12, 2),
    OzelAlan1 varchar(100), OzelAlan2 varchar(100), OzelAlan3 varchar(100), OzelAlan4 varchar(100),
    OzelAlan5 varchar(100), OzelAlan6 varchar(100), OzelAlan7 varchar(100), OzelAlan8 varchar(100)
);
