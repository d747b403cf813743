-- Sample data for trying the program: it stands in for what the rest of the warehouse system keeps
-- in these tables. Supplier 2 is an online one (nonzero interfejs_id); its offers are in
-- OnlineSuppliers/oferty.txt.
INSERT INTO magazyny VALUES (1, 'Magazyn główny'), (2, 'Magazyn Kraków'), (3, 'Magazyn Gdańsk');

INSERT INTO kontrahenci VALUES (1, 'NARZĘDZIA-POL', 0), (2, 'HURT-ONLINE', 15), (3, 'ELEKTRO-MAX', 0);

-- art_id, prefiks, indeks, kontr_id, soc_handlowy, il_opakowanie_m, il_opakowanie_a, il_z_palety, il_sprzedazna
INSERT INTO artykuly VALUES
    (1, 'NAR', 'NAR-MLOTEK-500', 2, 'A', 1, 6, 120, 1),
    (2, 'NAR', 'NAR-KLUCZ-13', 2, 'B', 1, 10, 0, 1),
    (3, 'SRU', 'SRU-WKRET-4X40', 2, 'A', 100, 500, 20000, 100),
    (4, 'NAR', 'NAR-PILA-450', 1, 'C', 1, 4, 80, 1),
    (5, 'ELE', 'ELE-KABEL-3X15', 3, 'A', 50, 100, 2000, 50),
    (6, 'ELE', 'ELE-GNIAZDO-2P', 3, 'B', 5, 20, 0, 5),
    (7, 'NAR', 'NAR-SZCZYPCE-180', 1, 'B', 1, 12, 240, 1);

-- art_id, nr_magazynu, stan, stan_min, stan_max, cena_zakupu_ostatnia
INSERT INTO stany VALUES
    (1, 1, 4, 10, 30, 12.90),
    (2, 1, 25, 20, 60, 8.50),
    (3, 1, 800, 1000, 5000, 0.05),
    (4, 1, 2, 5, 12, 34.00),
    (5, 1, 150, 200, 1000, 2.35),
    (6, 1, 40, 30, 100, 6.80),
    (7, 1, 3, 6, 24, 15.20),
    (1, 2, 12, 8, 20, 13.10),
    (3, 2, 300, 500, 2000, 0.05),
    (5, 2, 90, 100, 400, 2.40);

INSERT INTO wz VALUES
    (1, 1, current_date - 3, 2),
    (2, 1, current_date - 10, 8),
    (5, 1, current_date - 40, 60),
    (6, 1, current_date - 1, 15);

INSERT INTO moduly VALUES ('DostawcyOnline');

INSERT INTO zamowienia (data, kontr_id, nr_magazynu, filia, specjalne, status)
    VALUES (current_date - 7, 1, 1, 1, false, 'POTWIERDZONE');
INSERT INTO zamowienia_poz (zam_id, art_id, ilosc_zamawiana, ilosc_zamowiona, cena_zakupu, status, uwagi)
    VALUES (1, 4, 8, 8, 34.00, 'ORDERED', ''),
           (1, 7, 12, 10, 15.20, 'ORDERED', 'reszta w przyszłym tygodniu');
