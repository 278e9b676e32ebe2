/*
 * Contract for the window's view model: refresh it, check or uncheck a part or article with a bool
 * result, and read the selected difficulty character.
 */
using WandModel;

namespace WandView.ViewModels
{
	public interface IRicambiWindowViewModel
	{
		void Update();
		bool CheckedPart(DRAROTEC.BancaDati.Modello.Parte parte);
		bool CheckedArticle(string codiceCostruttore, string descrizione, decimal prezzo, decimal quantita, decimal tempoSR, decimal tempoLA, decimal tempoVE, decimal tempoME, char difficoltaSR, char difficoltaLA, char difficoltaVE);
		bool UncheckedPart(DRAROTEC.BancaDati.Modello.Parte parte);
		bool UncheckedArticle(string partNumber);
		char GetDiffSelezionata();
	}
}
