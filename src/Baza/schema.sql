-- Tables of the purchase-order module. Warehouses, contractors, articles, stock, WZ issues and
-- modules belong to the rest of the system; orders and their lines are kept by this module.
CREATE TABLE magazyny (
    nr_magazynu integer PRIMARY KEY,
    nazwa       text NOT NULL
);

CREATE TABLE kontrahenci (
    kontr_id     integer PRIMARY KEY,
    skrot        text NOT NULL,
    interfejs_id integer NOT NULL DEFAULT 0
);

CREATE TABLE artykuly (
    art_id          integer PRIMARY KEY,
    prefiks         text NOT NULL,
    indeks          text NOT NULL UNIQUE,
    kontr_id        integer NOT NULL REFERENCES kontrahenci,
    soc_handlowy    text NOT NULL DEFAULT '',
    il_opakowanie_m numeric NOT NULL DEFAULT 0,
    il_opakowanie_a numeric NOT NULL DEFAULT 0,
    il_z_palety     numeric NOT NULL DEFAULT 0,
    il_sprzedazna   numeric NOT NULL DEFAULT 0
);

CREATE TABLE stany (
    art_id               integer REFERENCES artykuly,
    nr_magazynu          integer REFERENCES magazyny,
    stan                 numeric NOT NULL DEFAULT 0,
    stan_min             numeric NOT NULL DEFAULT 0,
    stan_max             numeric NOT NULL DEFAULT 0,
    cena_zakupu_ostatnia numeric NOT NULL DEFAULT 0,
    PRIMARY KEY (art_id, nr_magazynu)
);

CREATE TABLE wz (
    art_id      integer NOT NULL REFERENCES artykuly,
    nr_magazynu integer NOT NULL REFERENCES magazyny,
    data        date NOT NULL,
    ilosc       numeric NOT NULL
);

CREATE TABLE zamowienia (
    zam_id      serial PRIMARY KEY,
    data        date NOT NULL DEFAULT current_date,
    kontr_id    integer NOT NULL REFERENCES kontrahenci,
    nr_magazynu integer NOT NULL REFERENCES magazyny,
    filia       integer NOT NULL,
    specjalne   boolean NOT NULL DEFAULT false,
    status      text NOT NULL DEFAULT 'NEW'
);

CREATE TABLE zamowienia_poz (
    poz_id           serial PRIMARY KEY,
    zam_id           integer NOT NULL REFERENCES zamowienia,
    art_id           integer NOT NULL REFERENCES artykuly,
    ilosc_zamawiana  numeric NOT NULL DEFAULT 0,
    ilosc_zamowiona  numeric NOT NULL DEFAULT 0,
    cena_zakupu      numeric NOT NULL DEFAULT 0,
    status           text NOT NULL DEFAULT 'NEW',
    uwagi            text NOT NULL DEFAULT ''
);

CREATE TABLE moduly (
    nazwa text PRIMARY KEY
);
