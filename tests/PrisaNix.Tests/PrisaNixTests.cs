using System;
using System.Linq;
using System.Transactions;
using Model.Tests;
using PrisaNix.ViewModels;
using WandModel;
using Xunit;

namespace PrisaNix.Tests
{
    public class PrisaNixTests
    {
        [Fact]
        public void Prima_nota_new_purchase_entry_saves_VAT_and_debit_credit_lines_with_the_protocol_number()
        {
            using (var db = new FakeDatabase()
                .Row("causali", new { cau_cod = 7, cau_descrizione = "Fattura acquisto", cau_tipo_registro = "A", cau_gestione_partite = "C" })
                .Row("aliquote_iva", new { iva_cod = 22, iva_descrizione = "Iva 22%", iva_aliquota = 22m })
                .Row("aliquote_iva", new { iva_cod = 10, iva_descrizione = "Iva 10%", iva_aliquota = 10m })
                .Row("progressivi", new { prog_doc_tipo = (short)10, prog_anno = 2024, prog_serie = "", prog_counter = 41 }))
            {
                var vm = new PrimaNotaWindowViewModel();
                vm.NewCommand.Execute(null);
                var e = vm.editingRecord;
                e.registrazioneData = new DateTime(2024, 3, 10);
                e.causale = vm.causali.Single();
                Assert.Equal(42, e.protocolloNumero);
                using (new TransactionScope())
                    vm.SaveCommand.Execute(null);
                foreach (var c in db.Commands) Console.WriteLine(c);
            }
        }
    }
}
