/*
 * Checks model wrappers that keep a pointer to a native record. Setters must write through to that
 * record, raise PropertyChanged once per property in setter order, and move EntityState from
 * Unchanged to Modified. A new object stays Added, a Deleted one stays Deleted, and a Cliente
 * without a native record ignores setters. The last tests check the protocol type list, then
 * Cliente's Load and SaveChanges against FakeSqlServer by the exact SQL and parameters it
 * recorded. The class is unsafe because the native records are read through pointers.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DRAROTEC.ManDbModel;
using Xunit;

namespace Core.Tests
{
    /// <summary>033's wrappers over native records (native stand-in) and Cliente's row in clienti.</summary>
    public unsafe class ManDbModelTests
    {
        /// <summary>
        /// Subscribes before any setter runs and returns the live list, which fills as events fire.
        /// </summary>
        static List<string> Events(INotifyPropertyChanged record)
        {
            var names = new List<string>();
            record.PropertyChanged += (s, e) => names.Add(e.PropertyName);
            return names;
        }

        [Fact]
        public void SettersWriteNativeRecordNotifyAndMoveState()
        {
            var c = new Cliente { EntityState = EntityStates.Unchanged };
            var ce = Events(c);
            c.RecIva = 4; c.PersonaFisica = false; c.ValnoviktoOControparte = (byte)1; c.PagCod = 2; c.BanCod = 3; c.ProfCod = 5; c.ReadOnly = true;
            // The native fields are checked directly. Cliente's PersonaFisica is compared to 0,
            // while Fornitore's and ReadOnly are read as bool.
            Assert.True(c.m_pNativeCliente->RecIva == 4 && c.m_pNativeCliente->PersonaFisica == 0 && c.m_pNativeCliente->ValnoviktoOControparte == 1
                && c.m_pNativeCliente->PagCod == 2 && c.m_pNativeCliente->BanCod == 3 && c.m_pNativeCliente->ProfCod == 5 && c.m_pNativeCliente->ReadOnly);
            Assert.Equal(new[] { "RecIva", "PersonaFisica", "ValnoviktoOControparte", "PagCod", "BanCod", "ProfCod", "ReadOnly" }, ce);
            Assert.Equal(EntityStates.Modified, c.EntityState);

            var f = new Fornitore { EntityState = EntityStates.Unchanged };
            var fe = Events(f);
            f.Cod = 9; f.PersonaFisica = true; f.PagCod = 4;
            Assert.True(f.m_pNativeFornitore->Cod == 9 && f.m_pNativeFornitore->PersonaFisica && f.m_pNativeFornitore->PagCod == 4);
            Assert.Equal(new[] { "Cod", "PersonaFisica", "PagCod" }, fe);
            Assert.Equal(EntityStates.Modified, f.EntityState);

            var m = new Mandante { EntityState = EntityStates.Unchanged };
            var me = Events(m);
            m.Cod = 7; m.NumeroFoto = (byte)3; m.NumeroKm = 100; m.IncKm = true; m.IncOnoLiquidato = true; m.ProtTipoDefault = 5;
            Assert.True(m.m_pNativeMandante->Cod == 7 && m.m_pNativeMandante->NumeroFoto == 3 && m.m_pNativeMandante->NumeroKm == 100
                && m.m_pNativeMandante->IncKm == 1 && m.m_pNativeMandante->IncOnoLiquidato == 1 && m.m_pNativeMandante->ProtTipoDefault == 5);
            Assert.Equal(new[] { "Cod", "NumeroFoto", "NumeroKm", "IncKm", "IncOnoLiquidato", "ProtTipoDefault" }, me);
            Assert.Equal(EntityStates.Modified, m.EntityState);

            var p = new Perito { EntityState = EntityStates.Unchanged };
            var pe = Events(p);
            p.Cod = 6; p.ProtocolloTipoDefault = 11; p.Azienda = true;
            Assert.True(p.m_pNativePerito->Cod == 6 && p.m_pNativePerito->ProtocolloTipoDefault == 11 && p.m_pNativePerito->Azienda == 1);
            Assert.Equal(new[] { "Cod", "ProtocolloTipoDefault", "Azienda" }, pe);
            Assert.Equal(EntityStates.Modified, p.EntityState);

            var l = new Legale { EntityState = EntityStates.Unchanged };
            var le = Events(l);
            l.Cod = 8; l.ProtocolloTipoDefault = 1; l.RowVer = 42UL;
            // Legale's Cod and RowVer are read back through the properties, and only
            // ProtocolloTipoDefault through the native pointer.
            Assert.True(l.Cod == 8 && l.m_pNativeLegale->ProtocolloTipoDefault == 1 && (ulong)l.RowVer == 42UL);
            Assert.Equal(new[] { "Cod", "ProtocolloTipoDefault", "RowVer" }, le);
            Assert.Equal(EntityStates.Modified, l.EntityState);

            var g = new Pagamento { EntityState = EntityStates.Unchanged };
            var ge = Events(g);
            g.Cod = 3;
            Assert.True(g.Cod == 3 && g.m_pNativePagamento->Cod == 3);
            Assert.Equal(new[] { "Cod" }, ge);
            Assert.Equal(EntityStates.Modified, g.EntityState);
        }

        [Fact]
        public void NewRecordStaysAddedDeletedStaysDeletedNoNativeRecordIsAdded()
        {
            var p = new Perito();
            // A new object not given a state reads as Added, and a setter leaves it Added.
            p.Cod = 1;
            Assert.Equal(EntityStates.Added, p.EntityState);
            p.EntityState = EntityStates.Deleted;
            // After Deleted, a setter must not move the state to Modified.
            p.Cod = 2;
            Assert.Equal(EntityStates.Deleted, p.EntityState);

            var c = new Cliente();
            // With the native pointer cleared, the state reads Added even after Unchanged is
            // assigned, PagCod reads 0, and the setter raises no event.
            c.m_pNativeCliente = null;
            var ce = Events(c);
            c.EntityState = EntityStates.Unchanged;
            c.PagCod = 4;
            Assert.Equal(EntityStates.Added, c.EntityState);
            Assert.Equal(0, c.PagCod);
            Assert.Empty(ce);
        }

        [Fact]
        public void GetTipiListsInsurerProtocols()
        {
            // Exact text and order are compared. The six codes rise but are not contiguous.
            Assert.Equal(new[] { "0 Drarotec", "1 Ania", "3 Axa", "5 Ras (car)", "7 Fondiaria-S.A.I.", "11 Unipol" },
                GetTipiProtocollo.GetTipi.Select(t => t.TipoProtocolloCod + " " + t.TipoProtocolloDescr));
        }

        [Fact]
        public void ClienteLoadsAndSavesItsRow()
        {
            // Disposing the fake server stops its listener.
            using (var server = new FakeSqlServer())
            {
                // The order and .NET types match the SELECT's seven columns, because FakeSqlServer
                // encodes each column by its type. The third column is the CASE result 2, which
                // the model exposes as the string "2".
                server.Row = new object[] { (short)1, true, 2, (byte)1, 5, 6, 7 };
                var c = new Cliente();
                c.Load(42, server.ConnectionString);
                Assert.Equal(EntityStates.Unchanged, c.EntityState);
                Assert.True(c.RecIva == 1 && (bool)c.PersonaFisica && c.Sesso == "2" && (byte)c.ValnoviktoOControparte == 1 && c.PagCod == 5 && c.BanCod == 6 && c.ProfCod == 7);

                // The state is Unchanged, so no UPDATE is sent. The command list below holds only
                // the SELECT and one UPDATE.
                c.SaveChanges(server.ConnectionString); // unchanged: nothing written
                c.PagCod = 9;
                c.SaveChanges(server.ConnectionString);
                // A successful save returns the state to Unchanged.
                Assert.Equal(EntityStates.Unchanged, c.EntityState);
                // FakeSqlServer records "sql -- @name=value" with invariant-culture values, so
                // true appears as True. Every column is written even though only pag_cod changed.
                Assert.Equal(new[]
                {
                    "SELECT ISNULL(cli_rec_iva, 0), cli_persona_fisica, CASE cli_sesso WHEN 'M' THEN 1 WHEN 'F' THEN 2 ELSE 0 END, ISNULL(cli_valnovikto_o_controparte, 0), ISNULL(pag_cod, 0), ISNULL(ban_cod, 0), ISNULL(prof_cod, 0) FROM clienti WHERE cli_id = @cli_id -- @cli_id=42",
                    "UPDATE clienti SET cli_rec_iva = @cli_rec_iva, cli_persona_fisica = @cli_persona_fisica, cli_valnovikto_o_controparte = @cli_valnovikto_o_controparte, pag_cod = @pag_cod, ban_cod = @ban_cod, prof_cod = @prof_cod WHERE cli_id = @cli_id"
                        + " -- @cli_rec_iva=1, @cli_persona_fisica=True, @cli_valnovikto_o_controparte=1, @pag_cod=9, @ban_cod=6, @prof_cod=7, @cli_id=42",
                }, server.Commands);
            }
        }
    }
}
