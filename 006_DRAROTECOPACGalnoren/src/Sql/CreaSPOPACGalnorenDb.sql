-- Stored procedure del database locale OPACGalnoren, create da initdb
-- (HandleDB.CreaStoredProcOPACGalnorenDb).

-- Inserisce come disponibili (boll_stato 3) i numeri del range che mancano nella tabella bollini
-- e restituisce quanti ne ha inseriti (HandleDB.InsertBollini e AllineaBollini).
CREATE PROCEDURE p_inserisci_bollini
    @boll_tipo          tinyint,
    @boll_serie         char(1),
    @boll_numero_da     int,
    @boll_numero_a      int,
    @bollini_inseriti   int OUTPUT
AS
BEGIN
    SET NOCOUNT ON;

    DECLARE @boll_numero int;
    SET @boll_numero = @boll_numero_da;
    SET @bollini_inseriti = 0;

    WHILE @boll_numero <= @boll_numero_a
    BEGIN
        IF NOT EXISTS (SELECT 1 FROM bollini
                       WHERE boll_tipo = @boll_tipo AND boll_serie = @boll_serie AND boll_numero = @boll_numero)
        BEGIN
            INSERT INTO bollini (boll_tipo, boll_serie, boll_numero, boll_stato)
            VALUES (@boll_tipo, @boll_serie, @boll_numero, 3);

            SET @bollini_inseriti = @bollini_inseriti + 1;
        END

        SET @boll_numero = @boll_numero + 1;
    END
END
GO
