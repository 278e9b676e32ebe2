using System;
using System.Linq;
using BancaDatiWebApi;
using Xunit;

namespace Services.Tests
{
    public class BancaDatiTests
    {
        [Fact]
        public void ListiniDellaMarcaEArticoliPerCodiceCostruttore()
        {
            using (var server = new StandIn("BancaDatiWebApiServer/bancadati_server.py"))
            {
                var client = new ApiBancadatiClient(server.Url, "officina@example.it", "Segreta1");

                GetListsResponse listini = client.getLists(10, 1);
                Assert.Equal(new[] { 1, 2 }, listini.SparePartsLists.Select(l => l.LisId).OrderBy(i => i));
                Assert.Equal(new DateTime(2024, 1, 15), listini.SparePartsLists.Single(l => l.LisId == 1).LisDate);

                GetArticlesResponse articoli = client.getArticlesByCodCostr(1, "51847441");
                ListArticle articolo = Assert.Single(articoli.articles.data);
                Assert.Equal("Faro anteriore sinistro", articolo.descr);
                Assert.Equal(189.90, articolo.prezzo);
            }
        }

        [Fact]
        public void PasswordErrataFallisceIlLogin()
        {
            using (var server = new StandIn("BancaDatiWebApiServer/bancadati_server.py"))
            {
                var client = new ApiBancadatiClient(server.Url, "officina@example.it", "sbagliata");

                // With a wrong password the first call already throws. Any exception type passes,
                // as long as its message carries the login-failure text.
                Exception errore = Assert.ThrowsAny<Exception>(() => client.getLists(10, 1));
                Assert.Contains("Login fallito", errore.Message);
            }
        }
    }
}
