-- Database locale: tabelle e dati iniziali.
-- Lo esegue l'avvio (FrmStart.inizializzaDatabase) quando il file del database non esiste ancora.
-- I nomi di lingua sono quelli del file Language.lng; i confronti ignorano maiuscole e minuscole.

BEGIN TRANSACTION;

CREATE TABLE Rubrica (
    rubrica_id        INTEGER PRIMARY KEY,
    rubrica_indirizzo TEXT NOT NULL
);

CREATE TABLE Lingue (
    NomeOggetto  TEXT NOT NULL COLLATE NOCASE,
    TestoOggetto TEXT,
    NomeLingua   TEXT NOT NULL COLLATE NOCASE
);

CREATE TABLE LinguaGUI (
    NomeOggetto    TEXT NOT NULL COLLATE NOCASE,
    ControlloPadre TEXT NOT NULL COLLATE NOCASE
);

CREATE TABLE Simboli (
    IdSimbolo   INTEGER PRIMARY KEY,
    Descrizione TEXT NOT NULL UNIQUE COLLATE NOCASE,
    Categoria   TEXT NOT NULL COLLATE NOCASE,
    Figura      BLOB NOT NULL
);

CREATE TABLE Testi (
    IdTesto     INTEGER PRIMARY KEY,
    Descrizione TEXT NOT NULL UNIQUE COLLATE NOCASE,
    Categoria   TEXT NOT NULL COLLATE NOCASE
);

CREATE TABLE Codifiche (
    Descrizione TEXT NOT NULL COLLATE NOCASE,
    NomeLingua  TEXT NOT NULL COLLATE NOCASE,
    Testo       TEXT NOT NULL,
    Invertito   BIT NOT NULL DEFAULT 0
);

-- Simboli di manutenzione; Figura: GIF bianca 1x1, segnaposto comune a tutti.
INSERT INTO Simboli (IdSimbolo, Descrizione, Categoria, Figura)
SELECT column1, column2, column3, X'47494638396101000100800000FFFFFF0000002C00000000010001000002024401003B' FROM (VALUES
    (1,  'Lavaggio 30',                'Lavaggio'),
    (2,  'Lavaggio a mano',            'Lavaggio'),
    (3,  'Lavaggio a secco',           'Lavaggio a secco'),
    (4,  'Non lavare a secco',         'Lavaggio a secco'),
    (5,  'Lavaggio ad acqua',          'Lavaggio professionale'),
    (6,  'Non lavare ad acqua',        'Lavaggio professionale'),
    (7,  'Candeggio consentito',       'Candeggio'),
    (8,  'Non candeggiare',            'Candeggio'),
    (9,  'Asciugare appeso',           'Asciugatura naturale'),
    (10, 'Asciugare in piano',         'Asciugatura naturale'),
    (11, 'Tamburo bassa temperatura',  'Asciugatura in tamburo'),
    (12, 'Non asciugare in tamburo',   'Asciugatura in tamburo'),
    (13, 'Stiro 110',                  'Stiratura'),
    (14, 'Non stirare',                'Stiratura'),
    (15, 'Lavaggio 30 JP',             'Lavaggio Giapponese'),
    (16, 'Lavaggio a mano JP',         'Lavaggio Giapponese'),
    (17, 'Lavaggio a secco JP',        'Lavaggio a secco Giapponese'),
    (18, 'Non lavare a secco JP',      'Lavaggio a secco Giapponese'),
    (19, 'Candeggio consentito JP',    'Candeggio Giapponese'),
    (20, 'Non candeggiare JP',         'Candeggio Giapponese'),
    (21, 'Asciugare appeso JP',        'Asciugatura naturale Giapponese'),
    (22, 'Asciugare in piano JP',      'Asciugatura naturale Giapponese'),
    (23, 'Stiro 110 JP',               'Stiratura Giapponese'),
    (24, 'Non stirare JP',             'Stiratura Giapponese'));

INSERT INTO Testi (IdTesto, Descrizione, Categoria) VALUES
    (1, 'Cotone',               'Composizione'),
    (2, 'Lana',                 'Composizione'),
    (3, 'Poliestere',           'Composizione'),
    (4, 'Elastan',              'Composizione'),
    (5, 'Prodotto in Italia',   'Produzione'),
    (6, 'Prodotto in UE',       'Produzione'),
    (7, 'Lavare separatamente', 'Altro'),
    (8, 'Lavare al rovescio',   'Altro');

-- Testi dei simboli nelle lingue di stampa (il giapponese solo per le categorie giapponesi).
INSERT INTO Codifiche (Descrizione, NomeLingua, Testo) VALUES
    ('Lavaggio 30', 'Italiano', 'Lavare in lavatrice a 30 °C'),
    ('Lavaggio 30', 'Inglese', 'Machine wash at 30 °C'),
    ('Lavaggio 30', 'Francese', 'Lavage en machine à 30 °C'),
    ('Lavaggio 30', 'Tedesco', 'Maschinenwäsche bei 30 °C'),
    ('Lavaggio a mano', 'Italiano', 'Lavare a mano'),
    ('Lavaggio a mano', 'Inglese', 'Hand wash'),
    ('Lavaggio a mano', 'Francese', 'Lavage à la main'),
    ('Lavaggio a mano', 'Tedesco', 'Handwäsche'),
    ('Lavaggio a secco', 'Italiano', 'Lavabile a secco'),
    ('Lavaggio a secco', 'Inglese', 'Dry clean'),
    ('Lavaggio a secco', 'Francese', 'Nettoyage à sec'),
    ('Lavaggio a secco', 'Tedesco', 'Chemische Reinigung'),
    ('Non lavare a secco', 'Italiano', 'Non lavare a secco'),
    ('Non lavare a secco', 'Inglese', 'Do not dry clean'),
    ('Non lavare a secco', 'Francese', 'Ne pas nettoyer à sec'),
    ('Non lavare a secco', 'Tedesco', 'Nicht chemisch reinigen'),
    ('Lavaggio ad acqua', 'Italiano', 'Lavaggio professionale ad acqua'),
    ('Lavaggio ad acqua', 'Inglese', 'Professional wet cleaning'),
    ('Lavaggio ad acqua', 'Francese', 'Nettoyage professionnel à l''eau'),
    ('Lavaggio ad acqua', 'Tedesco', 'Professionelle Nassreinigung'),
    ('Non lavare ad acqua', 'Italiano', 'Non lavare ad acqua in lavanderia'),
    ('Non lavare ad acqua', 'Inglese', 'Do not wet clean'),
    ('Non lavare ad acqua', 'Francese', 'Pas de nettoyage à l''eau'),
    ('Non lavare ad acqua', 'Tedesco', 'Keine Nassreinigung'),
    ('Candeggio consentito', 'Italiano', 'Candeggio consentito'),
    ('Candeggio consentito', 'Inglese', 'Any bleach allowed'),
    ('Candeggio consentito', 'Francese', 'Blanchiment autorisé'),
    ('Candeggio consentito', 'Tedesco', 'Bleichen erlaubt'),
    ('Non candeggiare', 'Italiano', 'Non candeggiare'),
    ('Non candeggiare', 'Inglese', 'Do not bleach'),
    ('Non candeggiare', 'Francese', 'Ne pas blanchir'),
    ('Non candeggiare', 'Tedesco', 'Nicht bleichen'),
    ('Asciugare appeso', 'Italiano', 'Asciugare appeso'),
    ('Asciugare appeso', 'Inglese', 'Line dry'),
    ('Asciugare appeso', 'Francese', 'Séchage sur fil'),
    ('Asciugare appeso', 'Tedesco', 'Auf der Leine trocknen'),
    ('Asciugare in piano', 'Italiano', 'Asciugare in piano'),
    ('Asciugare in piano', 'Inglese', 'Dry flat'),
    ('Asciugare in piano', 'Francese', 'Séchage à plat'),
    ('Asciugare in piano', 'Tedesco', 'Liegend trocknen'),
    ('Tamburo bassa temperatura', 'Italiano', 'Asciugare in tamburo a bassa temperatura'),
    ('Tamburo bassa temperatura', 'Inglese', 'Tumble dry low'),
    ('Tamburo bassa temperatura', 'Francese', 'Séchage en tambour à basse température'),
    ('Tamburo bassa temperatura', 'Tedesco', 'Trocknen im Tumbler mit niedriger Temperatur'),
    ('Non asciugare in tamburo', 'Italiano', 'Non asciugare in tamburo'),
    ('Non asciugare in tamburo', 'Inglese', 'Do not tumble dry'),
    ('Non asciugare in tamburo', 'Francese', 'Ne pas sécher en tambour'),
    ('Non asciugare in tamburo', 'Tedesco', 'Nicht im Tumbler trocknen'),
    ('Stiro 110', 'Italiano', 'Stirare a bassa temperatura (110 °C)'),
    ('Stiro 110', 'Inglese', 'Iron at low temperature (110 °C)'),
    ('Stiro 110', 'Francese', 'Repasser à basse température (110 °C)'),
    ('Stiro 110', 'Tedesco', 'Bügeln bei niedriger Temperatur (110 °C)'),
    ('Non stirare', 'Italiano', 'Non stirare'),
    ('Non stirare', 'Inglese', 'Do not iron'),
    ('Non stirare', 'Francese', 'Ne pas repasser'),
    ('Non stirare', 'Tedesco', 'Nicht bügeln'),
    ('Lavaggio 30 JP', 'Italiano', 'Lavare in lavatrice a 30 °C'),
    ('Lavaggio 30 JP', 'Giapponese', '液温は30℃を限度とし洗濯機で洗える'),
    ('Lavaggio a mano JP', 'Italiano', 'Lavare a mano'),
    ('Lavaggio a mano JP', 'Giapponese', '手洗いができる'),
    ('Lavaggio a secco JP', 'Italiano', 'Lavabile a secco'),
    ('Lavaggio a secco JP', 'Giapponese', 'ドライクリーニングができる'),
    ('Non lavare a secco JP', 'Italiano', 'Non lavare a secco'),
    ('Non lavare a secco JP', 'Giapponese', 'ドライクリーニング禁止'),
    ('Candeggio consentito JP', 'Italiano', 'Candeggio consentito'),
    ('Candeggio consentito JP', 'Giapponese', '漂白剤による漂白ができる'),
    ('Non candeggiare JP', 'Italiano', 'Non candeggiare'),
    ('Non candeggiare JP', 'Giapponese', '漂白禁止'),
    ('Asciugare appeso JP', 'Italiano', 'Asciugare appeso'),
    ('Asciugare appeso JP', 'Giapponese', 'つり干しがよい'),
    ('Asciugare in piano JP', 'Italiano', 'Asciugare in piano'),
    ('Asciugare in piano JP', 'Giapponese', '平干しがよい'),
    ('Stiro 110 JP', 'Italiano', 'Stirare a bassa temperatura (110 °C)'),
    ('Stiro 110 JP', 'Giapponese', '110℃を限度としてアイロンができる'),
    ('Non stirare JP', 'Italiano', 'Non stirare'),
    ('Non stirare JP', 'Giapponese', 'アイロン禁止');

-- Composizioni, produzione e altri testi in tutte le lingue di stampa.
INSERT INTO Codifiche (Descrizione, NomeLingua, Testo) VALUES
    ('Cotone', 'Italiano', 'Cotone'),
    ('Cotone', 'Inglese', 'Cotton'),
    ('Cotone', 'Francese', 'Coton'),
    ('Cotone', 'Tedesco', 'Baumwolle'),
    ('Cotone', 'Giapponese', '綿'),
    ('Lana', 'Italiano', 'Lana'),
    ('Lana', 'Inglese', 'Wool'),
    ('Lana', 'Francese', 'Laine'),
    ('Lana', 'Tedesco', 'Wolle'),
    ('Lana', 'Giapponese', '毛'),
    ('Poliestere', 'Italiano', 'Poliestere'),
    ('Poliestere', 'Inglese', 'Polyester'),
    ('Poliestere', 'Francese', 'Polyester'),
    ('Poliestere', 'Tedesco', 'Polyester'),
    ('Poliestere', 'Giapponese', 'ポリエステル'),
    ('Elastan', 'Italiano', 'Elastan'),
    ('Elastan', 'Inglese', 'Elastane'),
    ('Elastan', 'Francese', 'Élasthanne'),
    ('Elastan', 'Tedesco', 'Elasthan'),
    ('Elastan', 'Giapponese', 'ポリウレタン'),
    ('Prodotto in Italia', 'Italiano', 'Prodotto in Italia'),
    ('Prodotto in Italia', 'Inglese', 'Made in Italy'),
    ('Prodotto in Italia', 'Francese', 'Fabriqué en Italie'),
    ('Prodotto in Italia', 'Tedesco', 'Hergestellt in Italien'),
    ('Prodotto in Italia', 'Giapponese', 'イタリア製'),
    ('Prodotto in UE', 'Italiano', 'Prodotto in UE'),
    ('Prodotto in UE', 'Inglese', 'Made in EU'),
    ('Prodotto in UE', 'Francese', 'Fabriqué dans l''UE'),
    ('Prodotto in UE', 'Tedesco', 'Hergestellt in der EU'),
    ('Prodotto in UE', 'Giapponese', 'EU製'),
    ('Lavare separatamente', 'Italiano', 'Lavare separatamente'),
    ('Lavare separatamente', 'Inglese', 'Wash separately'),
    ('Lavare separatamente', 'Francese', 'Laver séparément'),
    ('Lavare separatamente', 'Tedesco', 'Separat waschen'),
    ('Lavare separatamente', 'Giapponese', '単独で洗う'),
    ('Lavare al rovescio', 'Italiano', 'Lavare al rovescio'),
    ('Lavare al rovescio', 'Inglese', 'Wash inside out'),
    ('Lavare al rovescio', 'Francese', 'Laver sur l''envers'),
    ('Lavare al rovescio', 'Tedesco', 'Auf links waschen'),
    ('Lavare al rovescio', 'Giapponese', '裏返して洗う');

-- Messaggi (Tools.getMessage), letti all'avvio con SdfManager.LeggiControlli("Messaggi").
INSERT INTO Lingue (NomeOggetto, TestoOggetto, NomeLingua) VALUES
    ('SommaComposizioni-Text1', 'La somma delle percentuali del gruppo ', 'Italiano'),
    ('SommaComposizioni-Text2', ' supera il 100%. Salvare comunque?', 'Italiano'),
    ('SommaComposizioniTitle', 'Composizioni', 'Italiano'),
    ('addTabPageError', 'Impossibile aggiungere il gruppo di composizione.', 'Italiano'),
    ('removeTabPageError', 'Impossibile eliminare il gruppo di composizione.', 'Italiano'),
    ('lbComposizioni_KeyDownError', 'Il gruppo GENERALE non può essere eliminato.', 'Italiano'),
    ('btTest_ClickOK', 'Connessione riuscita.', 'Italiano'),
    ('btTest_ClickKO', 'Connessione non riuscita: controllare i parametri.', 'Italiano'),
    ('btOk_Click', 'Impossibile connettersi al database: controllare i parametri.', 'Italiano'),
    ('datiOK', 'Con l''intestazione delle colonne il file deve avere almeno due righe.', 'Italiano'),
    ('btAddFiltro_Click', 'Filtro già presente nell''elenco.', 'Italiano'),
    ('OttieniRigaFiltroText', 'Nessun filtro impostato: verranno stampate tutte le righe. Continuare?', 'Italiano'),
    ('OttieniRigaFiltroTitle', 'Filtro', 'Italiano'),
    ('btAccetta_ClickText', 'Confermare i tipi delle colonne e passare ai filtri?', 'Italiano'),
    ('btAccetta_ClickTitle', 'Conferma colonne', 'Italiano'),
    ('Carica-CloseText', 'Il progetto aperto verrà chiuso. Continuare?', 'Italiano'),
    ('Carica-CloseTitle', 'Carica modello', 'Italiano'),
    ('Carica-Errore', 'Errore durante il caricamento del file.', 'Italiano'),
    ('FormatoStringaBC', 'Formato stringa non valido per il QR code.', 'Italiano'),
    ('ImpostaZeriBC', 'Testo vuoto: verrà impostato il valore 00000.', 'Italiano');

INSERT INTO LinguaGUI (NomeOggetto, ControlloPadre)
SELECT NomeOggetto, 'Messaggi' FROM Lingue;

-- Interfaccia in inglese: rubrica e scelta delle lingue.
INSERT INTO Lingue (NomeOggetto, TestoOggetto, NomeLingua) VALUES
    ('FrmRubrica', 'Address book', 'Inglese'),
    ('label1', 'Filter', 'Inglese'),
    ('bt_new', 'New', 'Inglese'),
    ('bt_save_new', 'Save', 'Inglese'),
    ('bt_annulla_new', 'Cancel', 'Inglese'),
    ('bt_elimina', 'Delete', 'Inglese'),
    ('bt_rubrica_modifica', 'Edit', 'Inglese'),
    ('bt_salva_modifiche', 'Save changes', 'Inglese'),
    ('btInputAnnulla', 'Close', 'Inglese'),
    ('FrmLingue', 'Label languages', 'Inglese'),
    ('btSelezionaLingua', 'Select', 'Inglese'),
    ('lbLinguaPrimaria', 'Primary language', 'Inglese'),
    ('btTutte', 'Select all', 'Inglese'),
    ('btNoTutte', 'Deselect all', 'Inglese');

INSERT INTO LinguaGUI (NomeOggetto, ControlloPadre) VALUES
    ('FrmRubrica', 'FrmRubrica'),
    ('label1', 'FrmRubrica'),
    ('bt_new', 'FrmRubrica'),
    ('bt_save_new', 'FrmRubrica'),
    ('bt_annulla_new', 'FrmRubrica'),
    ('bt_elimina', 'FrmRubrica'),
    ('bt_rubrica_modifica', 'FrmRubrica'),
    ('bt_salva_modifiche', 'FrmRubrica'),
    ('btInputAnnulla', 'FrmRubrica'),
    ('FrmLingue', 'FrmLingue'),
    ('btSelezionaLingua', 'FrmLingue'),
    ('lbLinguaPrimaria', 'FrmLingue'),
    ('btTutte', 'FrmLingue'),
    ('btNoTutte', 'FrmLingue');

COMMIT;
