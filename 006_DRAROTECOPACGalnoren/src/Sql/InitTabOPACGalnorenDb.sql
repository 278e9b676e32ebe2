-- Tabelle del database locale OPACGalnoren, create da initdb (HandleDB.InitTabelleOPACGalnorenDb).
-- bollini: letta e scritta da HandleData, Bollino e HandleDB; versione_db: letta da
-- HandleDB.CheckAndConvertOPACGalnorenDb.

CREATE TABLE versione_db
(
    ver_numero                      int             NOT NULL
)
GO

INSERT INTO versione_db (ver_numero) VALUES (1)
GO

-- boll_tipo: TipiBollino (1 Galnoren, 2 OPAC); boll_stato: StatiBollino (3 Disponibile);
-- boll_authority '' = da impostare (Bollino.GetData non legge valori NULL).
CREATE TABLE bollini
(
    boll_tipo                       tinyint         NOT NULL,
    boll_serie                      char(1)         NOT NULL,
    boll_numero                     int             NOT NULL,
    boll_authority                  nvarchar(50)    NOT NULL DEFAULT '',
    boll_stato                      tinyint         NOT NULL DEFAULT 3,
    boll_progr_richiesta_authority  tinyint         NOT NULL DEFAULT 0,
    boll_fl_certificazione          bit             NOT NULL DEFAULT 0,
    pra_cod                         nvarchar(50)    NOT NULL DEFAULT '',
    pra_rif_pra                     nvarchar(50)    NOT NULL DEFAULT '',
    pra_descr_sintetica             nvarchar(400)   NOT NULL DEFAULT '',
    boll_row_ver                    rowversion,
    CONSTRAINT pk_bollini PRIMARY KEY (boll_tipo, boll_serie, boll_numero)
)
GO
