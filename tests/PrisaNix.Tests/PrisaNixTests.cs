/*
 * Drives the PrisaNix view models against FakeDatabase, which answers each read of a table with
 * the rows registered by Row and records every SQL text in Commands. Tests build a view model, run
 * its commands, and then assert on the SQL text and its parameter values or on the values the view
 * model exposes. Dialogs are answered through Answer, which sets a static hook on Window for the
 * duration of an action. Start filters come from App's private ParseArgs, called by reflection in
 * StartFilters and in ParseArgs. Private command methods and fields are also reached by
 * reflection.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Transactions;
using System.Xml.Linq;
using FeLib;
using Core.Tests;
using Model.Tests;
using PrisaNix.ViewModels;
using WandModel;
using Xunit;

namespace PrisaNix.Tests
{
    public class PrisaNixTests
    {
        /// <summary>
        /// Joins the commands with "\n" so that a single Contains call can search all of them.
        /// </summary>
        static string Commands(FakeDatabase db) { return string.Join("\n", db.Commands); }

        [Fact]
        public void Prima_nota_new_purchase_entry_saves_VAT_and_debit_credit_lines_with_the_protocol_number_and_search_filters_dates_and_numbers()
        {
            // The counter row holds 41 for document type 10, year 2024, and an empty series. The
            // new entry is expected to get number 41 + 1 = 42.
            using (var db = new FakeDatabase()
                .Row("causali", new { cau_cod = 7, cau_descrizione = "Fattura acquisto", cau_tipo_registro = "A" })
                .Row("aliquote_iva", new { iva_cod = 22, iva_descrizione = "Iva 22%", iva_aliquota = 22m })
                .Row("aliquote_iva", new { iva_cod = 10, iva_descrizione = "Iva 10%", iva_aliquota = 10m })
                .Row("progressivi", new { prog_doc_tipo = (short)10, prog_anno = 2024, prog_serie = "", prog_counter = 41 }))
            {
                var vm = new PrimaNotaWindowViewModel();
                // NewCommand fills editingRecord, which the test then edits directly as the
                // window's fields would.
                vm.NewCommand.Execute(null);
                var e = vm.editingRecord;
                e.registrazioneData = new DateTime(2024, 3, 10);
                e.causale = vm.causali.Single();
                // The protocol number is already assigned once the causale (type A) is chosen,
                // before anything is saved.
                Assert.Equal(42, e.protocolloNumero);
                e.documentoNumero = "15";
                e.documentoTotale = 177m;
                // The VAT lines as the grid leaves them: tax = taxable × rate / 100, in cents.
                e.dettagliIva.Add(new PrimaNotaIva { iva = vm.codiciIva[0], aliquota = 10m, imponibile = 50m, importoIva = 5m });
                // 50 × 10 / 100 = 5 and 100 × 22 / 100 = 22, so taxes total 27 and the document
                // total is 150 + 27 = 177.
                e.dettagliIva.Add(new PrimaNotaIva { iva = vm.codiciIva[1], aliquota = 22m, imponibile = 100m, importoIva = 22m });
                // The lines balance: 177 credit against 150 + 27 debit.
                foreach (var riga in new[] { new { dare = 0m, avere = 177m }, new { dare = 150m, avere = 0m }, new { dare = 27m, avere = 0m } })
                    e.dettagli.Add(new PrimaNotaDettaglio { dare = riga.dare, avere = riga.avere, flagPartite = "N" });
                // The save runs inside a TransactionScope that is never completed, so it is rolled
                // back when disposed.
                using (new TransactionScope())
                    vm.SaveCommand.Execute(null);

                string sql = Commands(db);
                Assert.Contains("INSERT [dbo].[prima_nota]", sql);
                // The "\r" characters are removed so the match does not depend on the line endings
                // in the generated SQL.
                Assert.Contains("UPDATE [dbo].[progressivi]\nSET [prog_counter] = @0", sql.Replace("\r", ""));
                Assert.Equal(2, db.Commands.Count(c => c.StartsWith("INSERT [dbo].[prima_nota_iva]")));
                // The 22% line is recognized by its taxable 100 and tax 22 in the logged
                // parameters.
                Assert.Contains(db.Commands, c => c.StartsWith("INSERT [dbo].[prima_nota_iva]") && c.Contains("=100,") && c.Contains("=22"));
                Assert.Equal(3, db.Commands.Count(c => c.StartsWith("INSERT [dbo].[prima_nota_dettagli]")));
                var inserted = vm.registrazioni.Single();
                // documentoNumero "15" is stored as the integer 15, and the register type "A"
                // comes from the causale.
                Assert.Equal(new object[] { 42, 15, "A" }, new object[] { inserted.protocolloNumero, inserted.documentoNumeroInteger, inserted.tipoRegistroIva });

                // The log is cleared so that Single() below sees only the search query.
                db.Commands.Clear();
                vm.daDataMovimento = new DateTime(2024, 1, 1);
                vm.aDataMovimento = new DateTime(2024, 12, 31);
                vm.daNumeroDocumento = "9";
                vm.aNumeroDocumento = "10";
                vm.SearchCommand.Execute(null);
                string search = db.Commands.Single();
                // Both date bounds and both document-number bounds become parameters of one query.
                // The numbers go to the integer column as 9 and 10, not as text.
                foreach (string filter in new[] { "[pn_data_registrazione] >= @p__linq__0", "[pn_data_registrazione] <= @p__linq__1", "[pn_documento_numero_integer] >= @p__linq__2", "[pn_documento_numero_integer] <= @p__linq__3", "p__linq__2=9, p__linq__3=10" })
                    Assert.Contains(filter, search);
            }
        }

        [Fact]
        public void Prima_nota_totals_of_the_VAT_and_debit_credit_lines_and_the_imbalance_follow_the_entry()
        {
            // The database is only opened so that the view model's constructor has somewhere to
            // read from. No rows are needed.
            using (new FakeDatabase())
            {
                var vm = new PrimaNotaWindowViewModel();
                var registrazione = new PrimaNota();
                registrazione.dettagliIva.Add(new PrimaNotaIva { imponibile = 100m, importoIva = 22m });
                registrazione.dettagliIva.Add(new PrimaNotaIva { imponibile = 50m, importoIva = 5m });
                registrazione.dettagli.Add(new PrimaNotaDettaglio { dare = 150m, avere = 0m });
                registrazione.dettagli.Add(new PrimaNotaDettaglio { dare = 0m, avere = 177m });
                var changed = new List<string>();
                vm.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
                // the entry chosen in the search grid is copied into the edit fields
                vm.CurrentRecord = registrazione;
                // Taxable 100 + 50 = 150, tax 22 + 5 = 27, debit 150, credit 177, imbalance 150 −
                // 177 = −27.
                Assert.Equal(new[] { 150m, 27m, 150m, 177m, -27m }, new[] { vm.totaleImponibile, vm.totaleImposta, vm.totaleDare, vm.totaleAvere, vm.sbilancio });
                // The change notification lets bound fields refresh the imbalance.
                Assert.Contains("sbilancio", changed);
                // a line added in the grid balances the entry
                vm.editingRecord.dettagli.Add(new PrimaNotaDettaglio { dare = 27m });
                // Adding to the copied record's collection updates the totals: 177 − 177 = 0.
                Assert.Equal(0m, vm.sbilancio);
            }
        }

        [Fact]
        public void Fatture_window_searches_with_the_start_filters_and_the_register_chosen_in_it()
        {
            using (var db = new FakeDatabase())
            {
                // The filters are parsed the way they are at start-up: register A, document
                // numbers 9 to 15, and an account containing "Rossi".
                var filtri = new FiltersDocuments();
                filtri.ParseArgs(new[] { "--reg=A", "--da-n-doc=9", "--a-n-doc=15", "--conto=Rossi" });
                // The constructor runs the search at once. Single() below requires that it sends
                // exactly one query.
                var vm = new MainWindowViewModel(filtri);
                string search = db.Commands.Single();
                // The account text is sent as a LIKE pattern wrapped in %, as parameter
                // p__linq__3.
                foreach (string filter in new[] { "[pn_tipo_registro_iva] = @p__linq__0", "[pn_documento_numero_integer] >= @p__linq__1", "[pn_documento_numero_integer] <= @p__linq__2", "p__linq__0=A, p__linq__1=9, p__linq__2=15, p__linq__3=%Rossi%" })
                    Assert.Contains(filter, search);
                // Choosing the sales register changes the first parameter from A to V on the next
                // search.
                vm.registro = TipiRegistriIvaEnum.vendite;
                vm.SearchCommand.Execute(null);
                Assert.Contains("p__linq__0=V,", db.Commands.Last());
            }
        }

        [Fact]
        public void Open_items_document_number_range_is_numeric_and_each_item_keeps_its_origin_entry()
        {
            // Items are numbered 2, 9, 10, 15 and 150. Each is linked to entry 100 + number.
            using (var db = new FakeDatabase())
            {
                foreach (int numero in new[] { 2, 9, 10, 15, 150 })
                    db.Row("partite", new { prt_id = numero, prt_numero = "2024/" + numero, prt_data_scadenza = new DateTime(2024, 4, 30), cnt_id = 20, prt_tipo_conto = "C", prt_importo = 10m, prt_flag_crea_salda = "C", prt_segno = "D", prt_numero_documento = numero.ToString(), pn_id = 100 + numero });
                var filtri = new FiltersPartite();
                filtri.ParseArgs(new[] { "--da-n-doc=9", "--a-n-doc=15" });
                var vm = new PartiteWindowViewModel(filtri);
                // Compared as numbers, 2 and 150 fall outside 9..15. As text, "10" would sort
                // before "9".
                Assert.Equal(new[] { "9", "10", "15" }, vm.partite.Select(p => p.numeroDocumento));
                // "Registrazione origine" opens the entry of the selected item
                Assert.Equal(110, vm.partite[1].pt_pn_id);
            }
        }

        [Fact]
        public void Ledger_edited_then_cancelled_stays_as_it_was_and_OK_saves_the_edit()
        {
            // The whole test runs in an uncompleted TransactionScope, so the UPDATE it sends is
            // rolled back at the end.
            using (var db = new FakeDatabase()
                .Row("mastri", new { mas_id = 2, mas_codice = "0101", mas_descrizione = "Crediti", mas_livello = 2 })
                .Row("tipi_mastri", new { tipmas_id = 1, tipmas_descrizione = "Patrimoniale" }))
            using (new TransactionScope())
            {
                var browse = new MastriBrowseWindowViewModel();
                // The only ledger row is selected before EditCommand runs, because EditCommand
                // edits CurrentRecord.
                browse.CurrentRecord = browse.mastri.Single();
                // "Modifica" opens MastroWindow, where the user edits the ledger and answers
                // Annulla; then edits it again and answers OK.
                bool? risposta = false;
                Answer(w =>
                {
                    // The dialog's DataContext is MastroWindowViewModel, which holds the ledger
                    // being edited and the ledger types to choose from.
                    var dialog = (MastroWindowViewModel)w.DataContext;
                    dialog.mastro.descrizione = "Crediti verso clienti";
                    dialog.mastro.tipoMastro = dialog.tipiMastri.Single();
                    dialog.mastro.sezione = "A";
                    return risposta;
                }, () =>
                {
                    browse.EditCommand.Execute(null);
                    // After the refused edit the browse record keeps its old description and no
                    // UPDATE is sent.
                    Assert.Equal("Crediti", browse.CurrentRecord.descrizione);
                    Assert.DoesNotContain(db.Commands, c => c.StartsWith("UPDATE"));
                    risposta = true;
                    browse.EditCommand.Execute(null);
                });
                // The confirmed edit writes the new description and the section column.
                Assert.Contains(db.Commands, c => c.StartsWith("UPDATE [dbo].[mastri]") && c.Contains("Crediti verso clienti") && c.Contains("[mas_sezione]"));
            }
        }

        /// <summary>
        /// Runs the action with the WPF stand-in's dialog hook answering each dialog it shows.
        /// </summary>
        static void Answer(Func<System.Windows.Window, bool?> dialog, Action action)
        {
            // Window is expected to expose a public static field named ShowingDialog. GetField
            // returns null if it does not, and SetValue then throws.
            FieldInfo showingDialog = typeof(System.Windows.Window).GetField("ShowingDialog");
            showingDialog.SetValue(null, dialog);
            // The finally block clears the hook even when the action throws, so no later test sees
            // a leftover answer.
            try { action(); }
            finally { showingDialog.SetValue(null, null); }
        }

        /// <summary>
        /// The start filters of a view, as App.OnStartup's ParseArgs leaves them for the window it
        /// opens (OnStartup itself first sets WPF metadata that the stand-in lacks).
        /// </summary>
        static T StartFilters<T>(params string[] args)
        {
            // Only a new App is created. OnStartup is not run.
            var app = new App();
            typeof(App).GetMethod("ParseArgs", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(app, new object[] { args });
            // Single() requires App to have exactly one private instance field of type T. It
            // throws if there are none or several.
            return (T)typeof(App).GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Single(f => f.FieldType == typeof(T)).GetValue(app);
        }

        [Fact]
        public void Payments_view_lists_the_payments_of_the_document_given_at_start_and_Nuovo_opens_the_payment_dialog()
        {
            // The payment causale 12 from parametri_contabilita is the cau_cod expected in the
            // filter below.
            using (var db = new FakeDatabase()
                .Row("parametri_contabilita", new { parcon_id = 1, parcon_cau_cod_incasso = 12 })
                .Row("causali", new { cau_cod = 12, cau_descrizione = "Pagamento" })
                // The fake answers every read of prima_nota with this row: the supplier's invoice
                // found once (C1, the count), and the payment listed by the SQL filter below.
                .Row("prima_nota", new { C1 = 1, pn_id = 7, pn_data_registrazione = new DateTime(2024, 4, 2), pn_documento_numero = "15", pn_documento_data = new DateTime(2024, 3, 10), pn_documento_totale = 122m, cau_cod = 12, tipdoc_id = 3, tipcnt_id = 3, cnt_id_cliente_fornitore = 30, pn_tipo_registro_iva = "A" })
                .Row("conti", new { cnt_id = 30, cnt_descrizione = "Bianchi Spa", tipcnt_id = 3, cnt_patrimoniale = true, cnt_economico = false, cnt_attivita = false, cnt_passivita = true, cnt_costo = false, cnt_ricavo = false, cnt_clienti = false, cnt_fornitori = true }))
            {
                // The document is given by type 3, number 15, date 2024-03-10, and
                // customer/supplier account 30.
                var filtri = StartFilters<FiltersDocument>("--view=pagamenti", "--id_tipo_doc=3", "--n-doc=15", "--dat-doc=2024-03-10", "--id_conto_cli_for=30");
                // As OnStartup opens the view. Mono's WindowsBase has no weak event managers: the
                // constructor stops at RegisterNotifications, after the payments are read, so it
                // runs on an instance kept here, and "Nuovo" is its command's method.
                var vm = (PagamentiDocumentoWindowViewModel)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(PagamentiDocumentoWindowViewModel));
                // Invoking the constructor on the existing instance keeps the fields it set before
                // the exception, and the assertions below read those fields.
                Assert.Throws<TargetInvocationException>(() => typeof(PagamentiDocumentoWindowViewModel).GetConstructor(new[] { typeof(FiltersDocument) }).Invoke(vm, new object[] { filtri }));
                // The window is built on the view model as OnStartup would open it.
                new PagamentiDocumentoWindow(vm);
                Assert.Equal(new object[] { "Bianchi Spa", 122m, 7 }, new object[] { vm.descrizioneContoClienteFornitore, vm.totaleDocumento, vm.registrazioniIncassi.Single().id });
                // The payments query filters on document type, number, date, account and causale,
                // in parameter order 0 to 4.
                Assert.Contains(db.Commands, c => c.Contains("WHERE ([Extent1].[tipdoc_id] = @p__linq__0)") && c.Contains("[cnt_id_cliente_fornitore] = @p__linq__3) AND ([Extent1].[cau_cod] = @p__linq__4)") && c.Contains("p__linq__0=3, p__linq__1=15, p__linq__2=03/10/2024 00:00:00, p__linq__3=30, p__linq__4=12"));

                object shown = null;
                // The dialog callback records the window shown and answers false, so no payment is
                // created.
                Answer(w => { shown = w; return false; }, () => typeof(IncassiDocumentoWindowViewModel).GetMethod("newCommandMethod", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(vm, new object[] { null }));
                Assert.IsType<PagamentoDocumentoWindow>(shown);
                // The payment dialog is dismissed without saving, so no INSERT is sent.
                Assert.DoesNotContain(db.Commands, c => c.StartsWith("INSERT"));

                // "Elimina" refused by the database: the payment stays listed, and the next save
                // of the window's context does not delete it.
                vm.SelectedRecords.Add(vm.registrazioniIncassi.Single());
                // While RifiutaModifiche is set, FakeDatabase rejects changes, so the delete fails
                // inside its own rolled-back scope.
                db.RifiutaModifiche = true;
                using (new TransactionScope())
                    typeof(IncassiDocumentoWindowViewModel).GetMethod("deleteCommandMethod", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(vm, new object[] { null });
                db.RifiutaModifiche = false;
                // The refused delete leaves the payment with id 7 in the list.
                Assert.Equal(7, vm.registrazioniIncassi.Single().id);
                using (new TransactionScope())
                    ((WandEfEntities)typeof(IncassiDocumentoWindowViewModel).GetField("entities", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(vm)).SaveChanges();
                // Single counts only the refused DELETE, so the later save sends none.
                Assert.Single(db.Commands, c => c.StartsWith("DELETE"));
            }
        }

        [Fact]
        public void Ledger_card_of_the_account_given_at_start_shows_its_balances_and_its_print_carries_it()
        {
            // The single p_mastrino row carries the period balances: opening 50, debit 100, credit
            // 30, closing 120.
            using (var db = new FakeDatabase()
                .Row("p_mastrino", new { pn_id = 3, registrazioneData = new DateTime(2024, 2, 1), descrizione = "Fattura 15", dare = 100m, avere = 0m, saldo_iniziale = 50m, dare_periodo = 100m, avere_periodo = 30m, saldo_finale = 120m })
                .Row("conti", new { cnt_id = 20, cnt_descrizione = "Rossi Srl", tipcnt_id = 2, cnt_patrimoniale = true, cnt_economico = false, cnt_attivita = true, cnt_passivita = false, cnt_costo = false, cnt_ricavo = false, cnt_clienti = true, cnt_fornitori = false }))
            {
                // Account 20 is read from the start arguments, with no browse dialog shown.
                var vm = new SchedeContabiliWindowViewModel(StartFilters<FiltersSchedeContabili>("--view=schede_contabili", "--tipo-conto=C", "--da-data-mov=2024-01-01", "--a-data-mov=2024-12-31", "--id-conto=20"));
                // The balance shown is the closing 120, and the name is read from conti.
                Assert.Equal(new object[] { "Rossi Srl", 120m }, new object[] { vm.nomeConto, vm.saldo });
                // The procedure call is logged with its parameters after "--", starting with the
                // account id.
                Assert.Contains("[dbo].[p_mastrino] -- cnt_id=20,", Commands(db));
                string filtri = (string)typeof(SchedeContabiliWindowViewModel).GetMethod("CreatePrintArguments", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(vm, null);
                // The print arguments end with the account taken from the start filters.
                Assert.EndsWith("(numero, conto, 20)", filtri);
            }
        }

        [Fact]
        public void Open_items_Calcola_opens_the_line_amount_and_Salda_settles_the_balance_C_minus_S()
        {
            // The dialogs' view models (PartitePrimanota, ChiusuraPartitePrimanota) register weak
            // event listeners, which Mono's WindowsBase does not implement: their calls are made here.
            var cliente = new Conto { Id = 20, Descrizione = "Rossi Srl", IdTipoConto = 2 };
            // A line of 122 debit creates one open item. Its number combines the document year and
            // number, "2024/15".
            var aperta = PrimaNota.createPartiteRiga(cliente, 122m, 0m, 3, "15", "", new DateTime(2024, 3, 10), 22m, 122m, null).Single();
            // The open item has sign D and flag C (create), and it belongs to customer account 20
            // of type C.
            Assert.Equal(new object[] { "2024/15", 122m, "D", "C", "C", 20 }, new object[] { aperta.numero, aperta.importo, aperta.segno, aperta.flagCreaSalda, aperta.pt_tipo_conto, aperta.pt_cnt_id });

            using (var db = new FakeDatabase()
                .Row("partite", new { prt_id = 1, prt_numero = "2024/15", prt_data_scadenza = new DateTime(2024, 4, 30), cnt_id = 20, prt_tipo_conto = "C", prt_importo = 122m, prt_flag_crea_salda = "C", prt_segno = "D" })
                .Row("partite", new { prt_id = 2, prt_numero = "2024/15", prt_data_scadenza = new DateTime(2024, 4, 30), cnt_id = 20, prt_tipo_conto = "C", prt_importo = 22m, prt_flag_crea_salda = "S", prt_segno = "A" })
                .Row("partite", new { prt_id = 3, prt_numero = "2024/9", prt_data_scadenza = new DateTime(2024, 2, 28), cnt_id = 20, prt_tipo_conto = "C", prt_importo = 50m, prt_flag_crea_salda = "C", prt_segno = "D" })
                .Row("partite", new { prt_id = 4, prt_numero = "2024/9", prt_data_scadenza = new DateTime(2024, 2, 28), cnt_id = 20, prt_tipo_conto = "C", prt_importo = 50m, prt_flag_crea_salda = "S", prt_segno = "A" }))
            {
                var filtri = new FiltersPartite();
                filtri.ParseArgs(new[] { "--stato=aperte" });
                // The 2024/15 item is left open by 122 created − 22 settled = 100. The 2024/9 item
                // nets 50 − 50 = 0 and is dropped, so Single() holds.
                var daSaldare = new PartiteWindowViewModel(filtri).partite.Single();
                Assert.Equal(new object[] { "2024/15", 100m }, new object[] { daSaldare.numero, daSaldare.importo });
                Assert.Contains("[prt_numero_documento] <= @p__linq__0", Commands(db));
                Assert.Contains("[prt_tipo_conto] = @p__linq__1)", Commands(db));
                // With no end number given, the upper document-number bound is sent as the literal
                // string shown. The account type defaults to C.
                Assert.Contains("p__linq__0=zzzzzzzzzz, p__linq__1=C", Commands(db));

                // Settling the whole remaining 100 with sign A.
                var chiusura = new PartitaChiusura { numero = daSaldare.numero, importo = daSaldare.importo, segno = "A", saldato = 100m };
                var saldo = PartitaChiusura.creaPartiteSaldo(new[] { chiusura }).Single();
                // The settling item keeps the number and amount and is flagged S (settle).
                Assert.Equal(new object[] { "2024/15", 100m, "S", "A" }, new object[] { saldo.numero, saldo.importo, saldo.flagCreaSalda, saldo.segno });
            }
        }

        [Fact]
        public void Ledger_card_shows_the_balances_of_p_mastrino_and_the_account_browse_lists_by_type()
        {
            // Both rows repeat the same period balances. The view model takes its totals from
            // these columns, not by adding up the rows.
            using (var db = new FakeDatabase()
                .Row("p_mastrino", new { pn_id = 3, registrazioneData = new DateTime(2024, 2, 1), descrizione = "Fattura 15", dare = 100m, avere = 0m, saldo_iniziale = 50m, dare_periodo = 100m, avere_periodo = 30m, saldo_finale = 120m })
                .Row("p_mastrino", new { pn_id = 4, registrazioneData = new DateTime(2024, 2, 9), descrizione = "Incasso", dare = 0m, avere = 30m, saldo_iniziale = 50m, dare_periodo = 100m, avere_periodo = 30m, saldo_finale = 120m })
                .Row("conti", new { cnt_id = 20, cnt_descrizione = "Rossi Srl", tipcnt_id = 2, cnt_patrimoniale = true, cnt_economico = false, cnt_attivita = true, cnt_passivita = false, cnt_costo = false, cnt_ricavo = false, cnt_clienti = true, cnt_fornitori = false }))
            {
                // This constructor takes the period and the account type directly, without parsing
                // start filters.
                var vm = new SchedeContabiliWindowViewModel(new DateTime(2024, 1, 1), new DateTime(2024, 12, 31), TypeCountTableEnum.Clienti);
                vm.idConto = 20;
                vm.SearchCommand.Execute(null);
                Assert.Equal(2, vm.partiteEContropartite.Count);
                // 50 + 100 − 30 = 120, matching saldo_finale.
                Assert.Equal(new[] { 50m, 100m, 30m, 120m }, new[] { vm.saldoIniziale, vm.totaleDare, vm.totaleAvere, vm.saldo });
                // The logged dates show the search period sent to the procedure together with the
                // account.
                Assert.Contains("[dbo].[p_mastrino] -- cnt_id=20, da=01/01/2024 00:00:00, a=12/31/2024 00:00:00", Commands(db));

                db.Commands.Clear();
                // The browse lists only accounts of the given type. Here that means tipcnt_id 2,
                // read from clienti.
                var browse = new CountBrowseWindowViewModel(TypeCountTableEnum.Clients);
                Assert.Equal("Rossi Srl", browse.conti.Single().Descrizione);
                string sql = Commands(db);
                Assert.Contains("[tipcnt_id] = @p__linq__0", sql);
                Assert.Contains("FROM [dbo].[clienti]", sql);
                Assert.Contains("p__linq__0=2", sql);
            }
        }

        [Fact]
        public void Ledger_card_print_after_choosing_the_account_with_the_browse_gives_the_account_to_the_report()
        {
            using (new FakeDatabase()
                .Row("conti", new { cnt_id = 20, cnt_descrizione = "Rossi Srl", tipcnt_id = 2, cnt_patrimoniale = true, cnt_economico = false, cnt_attivita = true, cnt_passivita = false, cnt_costo = false, cnt_ricavo = false, cnt_clienti = true, cnt_fornitori = false }))
            {
                // No account is set, so the print can only get the account from the browse dialog
                // below.
                var vm = new SchedeContabiliWindowViewModel(new DateTime(2024, 1, 1), new DateTime(2024, 12, 31), TypeCountTableEnum.Clienti);
                // "...": in CountBrowseWindow the user picks the account and confirms (the WPF
                // stand-in lets the test answer the dialog).
                Answer(w =>
                {
                    var scelta = (CountBrowseWindowViewModel)w.DataContext;
                    // Selecting an account and answering true makes SearchAccountCommand take that
                    // account.
                    scelta.SelectedAccount = scelta.conti.Single();
                    return true;
                }, () => vm.SearchAccountCommand.Execute(null));
                // the filters the print gives the report viewer
                string filtri = (string)typeof(SchedeContabiliWindowViewModel).GetMethod("CreatePrintArguments", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(vm, null);
                // Print dates are written day-month-year with dashes, followed by the chosen
                // account 20.
                Assert.Equal("(DateTime, da_data_movimento, 01-01-2024), (DateTime, a_data_movimento, 31-12-2024), (numero, conto, 20)", filtri);
            }
        }

        [Fact]
        public void Posting_calls_contabilizza_documenti_with_the_type_of_each_document_and_the_filters()
        {
            // Each document letter maps to the @document_type expected in the call. "T" maps to
            // −1.
            var tipi = new Dictionary<string, int> { { "F", 3 }, { "N", 4 }, { "C", 11 }, { "T", -1 } };
            var shown = new StringWriter();
            TextWriter console = Console.Out;
            using (var server = new FakeSqlServer())
            {
                // The fake server returns these output values, which make up the counts in the
                // message checked at the end.
                server.Output["@result"] = 7;
                server.Output["@result_scartati"] = 2;
                // Console output is captured to read the message, and the finally block restores
                // the original writer.
                Console.SetOut(shown);
                try
                {
                    foreach (var tipo in tipi)
                    {
                        var filtri = new FiltersContabilizzaDocumenti();
                        // Each type is posted with the same number, series and date ranges, and
                        // only the document type changes.
                        filtri.ParseArgs(new[] { "--tipo-documento=" + tipo.Key, "--da-n-doc=5", "--a-n-doc=9", "--da-serie-doc=A", "--a-serie-doc=B", "--da-dat-doc=2024-01-01", "--a-dat-doc=2024-06-30" });
                        var vm = new ContabilizzaDocumentiWindowViewModel(filtri);
                        // the command opens its own connection with the model's connection string: the fake server's here
                        var entities = (WandEfEntities)typeof(ContabilizzaDocumentiWindowViewModel).GetField("entities", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(vm);
                        // Connecting to the fake server is required before running the command,
                        // otherwise the procedure call would not be recorded.
                        entities.Database.Connection.ConnectionString = server.ConnectionString;
                        vm.ContabilizzaCommand.Execute(null);
                    }
                }
                finally { Console.SetOut(console); }
                // One call per type, in the order the dictionary yields them, each with all the
                // filters and @lock_pratiche=True.
                Assert.Equal(tipi.Values.Select(t => "contabilizza_documenti -- @document_type=" + t + ", @from_document_number=5, @to_document_number=9, @from_document_serie=A, @to_document_serie=B, "
                    + "@from_document_date=01/01/2024 00:00:00, @to_document_date=06/30/2024 00:00:00, @lock_pratiche=True"), server.Commands);
            }
            // the counts the procedure gives back are shown
            Assert.Contains("Contabilizzazione terminata, sono stati:\n- contabilizzati 7 documenti;\n- scartati 2 documenti (perchè utilizzati da altro utente).", shown.ToString());
        }
    

        [Fact]
        public void Receipt_of_an_invoice_with_a_discount_settles_its_open_item_and_books_the_discount()
        {
            // The open item 2024/15 of account 20 is 122 debit. Discounts go to account 62
            // (passive) and 61 (active).
            using (var db = new FakeDatabase()
                .Row("parametri_contabilita", new { parcon_id = 1, parcon_cau_cod_incasso = 12, parcon_cnt_id_abbuoni_attivi = 61, parcon_cnt_id_abbuoni_passivi = 62 })
                .Row("causali", new { cau_cod = 12, cau_descrizione = "Incasso" })
                .Row("conti", new { cnt_id = 62, cnt_descrizione = "Abbuoni passivi", tipcnt_id = 1, cnt_patrimoniale = false, cnt_economico = true, cnt_attivita = false, cnt_passivita = false, cnt_costo = true, cnt_ricavo = false, cnt_clienti = false, cnt_fornitori = false })
                .Row("conti", new { cnt_id = 50, cnt_descrizione = "Cassa", tipcnt_id = 1, cnt_patrimoniale = true, cnt_economico = false, cnt_attivita = true, cnt_passivita = false, cnt_costo = false, cnt_ricavo = false, cnt_clienti = false, cnt_fornitori = false })
                .Row("tipi_pagamenti", new { tpag_id = 1, tpag_nome = "Contanti", modpagfe_id = "MP01" })
                .Row("partite", new { prt_id = 1, prt_numero = "2024/15", prt_data_scadenza = new DateTime(2024, 4, 30), cnt_id = 20, prt_importo = 122m, prt_flag_crea_salda = "C", prt_segno = "D", prt_numero_documento = "15", prt_data_documento = new DateTime(2024, 3, 10) }))
            using (var entities = new WandEfEntities())
            {
                // The receipt dialog of invoice 15 of customer 20: 120 received for the 122 due.
                var vm = new IncassoDocumentoWindowViewModel(20, 2, 3, "15", "", new DateTime(2024, 3, 10), new DateTime(2024, 5, 2), null, null, 120m, null);
                // The amount settled starts at the 122 still open, not at the 120 received.
                Assert.Equal(122m, vm.importoSaldato);
                vm.contoCassaBanca = vm.contiCassaBanca.Single(c => c.Id == 50);
                vm.tipoPagamento = vm.tipiPagamenti.Single();

                // The entry is built with the default receipt causale and discount accounts read
                // through entities.
                var incasso = PrimaNota.CreateRegistrazioneIncasso(vm.dataIncasso, Utils.getDefaultCausaleIncasso(entities), 20, 2, 3, "15", "", new DateTime(2024, 3, 10),
                    vm.contoCassaBanca, vm.importo, vm.importoSaldato, Utils.getDefaultContoAbbuoniAttivi(entities), Utils.getDefaultContoAbbuoniPassivi(entities), vm.partite.Where(x => x.saldato != 0), vm.tipoPagamento);

                Assert.Equal(new object[] { 12, 15, new DateTime(2024, 5, 2) }, new object[] { incasso.pn_cau_cod, incasso.documentoNumeroInteger, incasso.registrazioneData });
                // Customer 20 is credited 122 with the open-item flag set. The cash account 50 is
                // debited 120, and discount account 62 takes the 2 difference, so debits and
                // credits both total 122.
                Assert.Equal(new[] { "20|0|122|S", "50|120|0|N", "62|2|0|N" }, incasso.dettagli.Select(d => d.pnd_cnt_id + "|" + d.dare + "|" + d.avere + "|" + d.flagPartite));
                var saldo = incasso.partite.Single();
                // The settling item is the same object on the entry and on its customer line.
                Assert.Same(saldo, incasso.dettagli[0].partite.Single());
                // The settling item closes 2024/15 for the whole 122, with sign A and payment type
                // 1.
                Assert.Equal(new object[] { "2024/15", 122m, "S", "A", 1 }, new object[] { saldo.numero, saldo.importo, saldo.flagCreaSalda, saldo.segno, saldo.tpag_id });
                Assert.Equal(new object[] { 122m, 50, "Contanti" }, new object[] { incasso.importoClienteFornitoreRegistrazioneIncasso, incasso.contoCassaBancaRegistrazioneIncasso.Id, incasso.tipoPagamentoRegistrazioneIncasso.nome });
            }
        }

        [Fact]
        public void Passive_e_invoices_import_xml_and_p7m_into_FeEntities_skip_imported_files_and_report_wrong_ones()
        {
            string dati = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
            // The count row (C1 = 0) tells the import that no file is already stored.
            using (var db = new FakeDatabase().Row("fext_FatturaElettronica", new { C1 = 0 }))
            using (new TransactionScope())
            {
                var vm = new FePassivaWindowViewModel();
                // FeEntities sets its migrating initializer when built: no server here to migrate.
                Database.SetInitializer<FeEntities>(null);
                // The first two files import. The third is expected to fail and be reported as an
                // error.
                vm.ImportFiles(new[] { "IT01234567890_00001.xml", "IT01234567890_00002.xml.p7m", "IT01234567890_00003.xml" }.Select(f => Path.Combine(dati, f)));
                Assert.Equal(new[] { "Il file IT01234567890_00001.xml è stato importato con successo", "Il file IT01234567890_00002.xml.p7m è stato importato con successo" },
                    vm.report.ReportEvents().TrimEnd('\n').Split('\n'));
                Assert.Contains("IT01234567890_00003.xml", vm.report.ReportErrors());
                // Only the two good files are inserted, and the .p7m file keeps its full name.
                Assert.Equal(2, db.Commands.Count(c => c.StartsWith("INSERT [dbo].[fext_FatturaElettronica]")));
                Assert.Contains(db.Commands, c => c.StartsWith("INSERT [dbo].[fext_FatturaElettronica]") && c.Contains("IT01234567890_00002.xml.p7m"));
            }
            // With C1 = 1 the file counts as already imported: the import only warns and inserts
            // nothing.
            using (var db = new FakeDatabase().Row("fext_FatturaElettronica", new { C1 = 1 }))
            {
                var vm = new FePassivaWindowViewModel();
                vm.ImportFiles(new[] { Path.Combine(dati, "IT01234567890_00001.xml") });
                Assert.Equal("Il file IT01234567890_00001.xml è già stato importato\n", vm.report.ReportWarnings());
                Assert.DoesNotContain(db.Commands, c => c.StartsWith("INSERT"));
            }
        }

        [Fact]
        public void Start_arguments_rewrite_the_WandEfEntities_and_FeEntities_connection_strings_in_the_config()
        {
            // A unique temporary file keeps parallel or repeated runs from sharing the config.
            string config = Path.Combine(Path.GetTempPath(), "PrisaNix.Tests." + Guid.NewGuid() + ".config");
            // The starting config holds only WandEfEntities, with old server values. FeEntities is
            // not in it.
            File.WriteAllText(config, "<?xml version=\"1.0\"?><configuration><connectionStrings><add name=\"WandEfEntities\" providerName=\"System.Data.EntityClient\" connectionString=\"metadata=res://*/WandEfModel.csdl|res://*/WandEfModel.ssdl|res://*/WandEfModel.msl;provider=System.Data.SqlClient;provider connection string=&quot;data source=VECCHIO;initial catalog=OLTRE;user id=sa;password=x&quot;\" /></connectionStrings></configuration>");
            // The program rewrites the config of its own exe: here a domain whose config is the file above.
            var domain = AppDomain.CreateDomain("config", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
            try
            {
                // The arguments are passed through domain data because DoCallBack takes a delegate
                // with no parameters.
                domain.SetData("args", new[] { "--data_source=127.0.0.1", "--initial_catalog=DITTA2", "--user_id=contabile", "--password=segreta", "--view=primanota" });
                // ParseArgs runs inside the new domain, so the config it rewrites is the temporary
                // file.
                domain.DoCallBack(ParseArgs);
            }
            finally
            {
                // The domain is unloaded before the file is read back.
                AppDomain.Unload(domain);
            }
            // The file is read as XML, outside any configuration cache.
            var connections = XDocument.Load(config).Descendants("add").ToDictionary(a => (string)a.Attribute("name"), a => (string)a.Attribute("connectionString"));
            File.Delete(config);
            var wand = new SqlConnectionStringBuilder(new System.Data.Entity.Core.EntityClient.EntityConnectionStringBuilder(connections["WandEfEntities"]).ProviderConnectionString);
            // FeEntities must now exist in the file. It is a plain SQL connection string, unlike
            // the entity string of WandEfEntities.
            var fe = new SqlConnectionStringBuilder(connections["FeEntities"]);
            foreach (var builder in new[] { wand, fe })
                Assert.Equal(new[] { "127.0.0.1", "DITTA2", "contabile", "segreta" }, new[] { builder.DataSource, builder.InitialCatalog, builder.UserID, builder.Password });
            // Only the provider part of WandEfEntities changes, and its metadata stays at the
            // start.
            Assert.StartsWith("metadata=res://*/WandEfModel.csdl", connections["WandEfEntities"]);
        }

        /// <summary>
        /// Runs inside the other domain and reads the arguments that SetData stored there.
        /// </summary>
        static void ParseArgs()
        {
            // App.OnStartup first sets the Xceed licence, which is refused; the start arguments are
            // read after it, by the private ParseArgs.
            typeof(App).GetMethod("ParseArgs", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(new App(), new object[] { (string[])AppDomain.CurrentDomain.GetData("args") });
        }
    }
}
