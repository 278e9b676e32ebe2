-- Stored procedure of the OLTRE database that imports customers and vehicles from the two Excel
-- files. ImportaAnagExcel creates it (HandleDB.CreaSPImportAnagExcel, also with the argument
-- forzacreazionesp) and runs it (HandleData.ExecImportaAnagExcel).
--
-- The SQL Server itself opens the files (@ProviderName 'SqlServer'), through the ACE OLE DB
-- provider and ad hoc distributed queries: each provider string is the ACE provider string of one
-- file (e.g. Excel 12.0 Xml;HDR=YES;IMEX=1;Database=C:\Dati\AggiornaAnagCli.xlsx), each query
-- is run on that file and gives the columns of #clienti_excel / #veicoli_excel in their order.
-- Customers and vehicles not yet in OLTRE are inserted; with @bDoUpdate the others are updated.
IF OBJECT_ID(N'p_importa_anag_excel', N'P') IS NOT NULL
    DROP PROCEDURE p_importa_anag_excel
GO

CREATE PROCEDURE p_importa_anag_excel
    @bOk                    bit             OUTPUT,
    @ErrorMessage           nvarchar(4000)  OUTPUT,
    @ProviderStringClienti  nvarchar(1000),
    @ProviderStringVeicoli  nvarchar(1000),
    @ProviderName           nvarchar(100),
    @QueryOnExcelClienti    nvarchar(1000),
    @QueryOnExcelVeicoli    nvarchar(1000),
    @bDoUpdate              bit
AS
BEGIN
    SET NOCOUNT ON;

    SET @bOk = 0;
    SET @ErrorMessage = N'';

    IF @ProviderName IS NULL OR @ProviderName <> N'SqlServer'
    BEGIN
        SET @ErrorMessage = N'Provider non supportato: ' + ISNULL(@ProviderName, N'');
        RETURN;
    END

    CREATE TABLE #clienti_excel (
        COD_SAP             nvarchar(255),
        NOME                nvarchar(255),
        COGNOME             nvarchar(255),
        CODICE_FISCALE      nvarchar(255),
        TIPO_DOCUMENTO      nvarchar(255),
        INDIRIZZO_RESIDENZA nvarchar(255),
        CITTA_RESIDENZA     nvarchar(255),
        CAP_RESIDENZA       nvarchar(255),
        TIPO_CLIENTE        nvarchar(255),
        EMAIL               nvarchar(255));

    CREATE TABLE #veicoli_excel (
        ID_VEICOLO                  nvarchar(255),
        COD_CLIENTE_RA              nvarchar(255),
        COD_CLIENTE_PROPRIETARIO    nvarchar(255),
        NUM_TELAIO                  nvarchar(255),
        MATRICOLA                   nvarchar(255),
        TARGA                       nvarchar(255),
        MARCA                       nvarchar(255),
        MODELLO                     nvarchar(255),
        VERSIONE                    nvarchar(255),
        COLORE_ESTERNO              nvarchar(255),
        DATA_CONSEGNA_PROPR         nvarchar(255),
        IMCOMPLETO                  nvarchar(255),
        DATA_ORA_INS                nvarchar(255),
        DATA_ORA_UPD                nvarchar(255),
        UTENTE_INS                  nvarchar(255),
        UTENTE_UPD                  nvarchar(255));

    DECLARE @sql nvarchar(max);

    BEGIN TRY
        -- OPENROWSET takes only literals: the values are quoted into the text.
        SET @sql = N'INSERT INTO #clienti_excel SELECT * FROM OPENROWSET(N''Microsoft.ACE.OLEDB.12.0'', N'''
                 + REPLACE(@ProviderStringClienti, N'''', N'''''') + N''', N'''
                 + REPLACE(@QueryOnExcelClienti, N'''', N'''''') + N''')';
        EXEC (@sql);

        SET @sql = N'INSERT INTO #veicoli_excel SELECT * FROM OPENROWSET(N''Microsoft.ACE.OLEDB.12.0'', N'''
                 + REPLACE(@ProviderStringVeicoli, N'''', N'''''') + N''', N'''
                 + REPLACE(@QueryOnExcelVeicoli, N'''', N'''''') + N''')';
        EXEC (@sql);

        BEGIN TRANSACTION;

        IF @bDoUpdate = 1
        BEGIN
            UPDATE c SET
                cli_nome = LEFT(LTRIM(RTRIM(ISNULL(x.COGNOME, N'') + N' ' + ISNULL(x.NOME, N''))), 100),
                cli_nome_l = LEFT(x.COGNOME, 60),
                cli_nome_f = LEFT(x.NOME, 60),
                cli_codice_fiscale = LEFT(x.CODICE_FISCALE, 16),
                cli_indirizzo = LEFT(x.INDIRIZZO_RESIDENZA, 60),
                cli_citta = LEFT(x.CITTA_RESIDENZA, 60),
                cli_cap = LEFT(x.CAP_RESIDENZA, 10)
            FROM clienti c
            INNER JOIN #clienti_excel x ON c.cli_cod = LEFT(x.COD_SAP, 20);

            UPDATE v SET
                cli_cod = LEFT(x.COD_CLIENTE_PROPRIETARIO, 20),
                vei_targa = LEFT(x.TARGA, 10),
                vei_telaio = LEFT(x.NUM_TELAIO, 50),
                vei_descr = LEFT(LTRIM(RTRIM(ISNULL(x.MARCA, N'') + N' ' + ISNULL(x.MODELLO, N'') + N' ' + ISNULL(x.VERSIONE, N''))), 200)
            FROM veicoli v
            INNER JOIN #veicoli_excel x ON v.vei_cod = LEFT(x.ID_VEICOLO, 20);
        END

        -- A customer with a 16-character tax code is a natural person.
        INSERT INTO clienti (cli_cod, cli_nome, cli_nome_l, cli_nome_f, cli_codice_fiscale, cli_persona_fisica,
                             cli_indirizzo, cli_citta, cli_cap)
        SELECT LEFT(x.COD_SAP, 20),
               LEFT(LTRIM(RTRIM(ISNULL(x.COGNOME, N'') + N' ' + ISNULL(x.NOME, N''))), 100),
               LEFT(x.COGNOME, 60), LEFT(x.NOME, 60), LEFT(x.CODICE_FISCALE, 16),
               CASE WHEN LEN(x.CODICE_FISCALE) = 16 THEN 1 ELSE 0 END,
               LEFT(x.INDIRIZZO_RESIDENZA, 60), LEFT(x.CITTA_RESIDENZA, 60), LEFT(x.CAP_RESIDENZA, 10)
        FROM #clienti_excel x
        WHERE x.COD_SAP IS NOT NULL
          AND NOT EXISTS (SELECT 1 FROM clienti c WHERE c.cli_cod = LEFT(x.COD_SAP, 20));

        INSERT INTO veicoli (vei_cod, cli_cod, vei_targa, vei_telaio, vei_descr)
        SELECT LEFT(x.ID_VEICOLO, 20), LEFT(x.COD_CLIENTE_PROPRIETARIO, 20), LEFT(x.TARGA, 10), LEFT(x.NUM_TELAIO, 50),
               LEFT(LTRIM(RTRIM(ISNULL(x.MARCA, N'') + N' ' + ISNULL(x.MODELLO, N'') + N' ' + ISNULL(x.VERSIONE, N''))), 200)
        FROM #veicoli_excel x
        WHERE x.ID_VEICOLO IS NOT NULL
          AND NOT EXISTS (SELECT 1 FROM veicoli v WHERE v.vei_cod = LEFT(x.ID_VEICOLO, 20));

        COMMIT TRANSACTION;
        SET @bOk = 1;
    END TRY
    BEGIN CATCH
        IF @@TRANCOUNT > 0
            ROLLBACK TRANSACTION;
        SET @ErrorMessage = ERROR_MESSAGE();
    END CATCH
END
GO
