/*
 * Shares one view model per SuperPratica among preventivo and consuntivo windows and counts the
 * windows using it in Use. GetViewModel creates or reuses the entry and increments Use. Closing
 * returns true to cancel a window's close, and asks about saving only for the last window. Closed
 * decrements Use and drops the dictionary entry at zero.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using DRAROTEC.Oltre3D.ManSPratica;

namespace WandView
{
	public class
	PreventivoConsuntivoViewModel
	{
		public int
		Use = 0;

		private SuperPratica
		SuperPratica;

		public
		PreventivoConsuntivoViewModel(SuperPratica SuperPratica)
		{
			this.Use = 0;
			this.SuperPratica = SuperPratica;
		}

		~PreventivoConsuntivoViewModel()
		{
			SuperPratica = null;
		}

		public bool
		Closing(Window View)
		{
			// Two or more windows still open: this close goes ahead with no save prompt.
			if (this.Use > 1)
				return (false);

			MessageBoxResult Risp = MessageBox.Show(WandView.Properties.Resources.SaveFileChangesQuestion
					, WandView.Properties.Resources.WndTitle, MessageBoxButton.YesNoCancel);
			if (Risp == MessageBoxResult.Cancel)
				return (true);
			if (Risp == MessageBoxResult.Yes)
			{
				IDocumentoDoc Documento;
				// Exact type match only, so subclasses fall to the else branch and the close is
				// cancelled.
				if (View.GetType() == typeof(PreventivoWindow))
					Documento = ((PreventivoWindow)View).preventivo;
				else if (View.GetType() == typeof(ConsuntivoWindow))
					Documento = ((ConsuntivoWindow)View).consuntivo;
				else return (true);
				try
				{
					// Saving is refused when client names and plate are all empty, and the window
					// stays open so data can be entered.
					if (Documento.GetOwnCliNomeF() == "" && Documento.GetOwnCliNomeL() == ""
							&& Documento.GetOwnVeiTarga() == "")
					{
						MessageBox.Show(WandView.Properties.Resources.ErrSaveSuperPraWithoutData, WandView.Properties.Resources.WndTitle,
								MessageBoxButton.OK, MessageBoxImage.Asterisk);
						return (true);
					}
					// Saves the whole SuperPratica, not only the document of this window.
					this.SuperPratica.Save();
				}
				catch (Exception Exp)
				{
					MessageBox.Show(Exp.Message, WandView.Properties.Resources.WndTitle, MessageBoxButton.OK
							, MessageBoxImage.Exclamation);
					if (Exp.InnerException != null)
						MessageBox.Show(Exp.InnerException.ToString(), WandView.Properties.Resources.WndTitle
								, MessageBoxButton.OK, MessageBoxImage.Exclamation);
					MessageBox.Show(WandView.Properties.Resources.ErrSaveSuperPratica, WandView.Properties.Resources.WndTitle
							, MessageBoxButton.OK, MessageBoxImage.Asterisk);
					return (true);
				}
			}

			return (false);
		}

		public void
		Closed(Window View)
		{
			// Example: two windows give Use 2; the first close leaves 1 and keeps the entry, the
			// second reaches 0 and removes it.
			this.Use--;
			if (this.Use == 0)
			{
				PreventivoConsuntivoViewModelFactory.RemoveViewModel(SuperPratica);
				SuperPratica = null;
				GC.Collect();
			}
		}
	}

	public static class PreventivoConsuntivoViewModelFactory
	{
		private static Dictionary<SuperPratica, PreventivoConsuntivoViewModel>
		ViewModels = new Dictionary<SuperPratica, PreventivoConsuntivoViewModel>();

		public static PreventivoConsuntivoViewModel
		GetViewModel(SuperPratica SuperPratica)
		{
			PreventivoConsuntivoViewModel PerDCViewModel;
			try
			{
				// The indexer throws KeyNotFoundException for a new SuperPratica, which is caught
				// to create and register one.
				PerDCViewModel = ViewModels[SuperPratica];
			}
			catch (KeyNotFoundException)
			{
				PerDCViewModel = new PreventivoConsuntivoViewModel(SuperPratica);
				ViewModels.Add(SuperPratica, PerDCViewModel);
			}
			// Counted for new and reused models alike, so the first caller gets Use 1.
			PerDCViewModel.Use++;
			return (PerDCViewModel);
		}

		public static void
		RemoveViewModel(SuperPratica SuperPratica)
		{
			try
			{
				// Dictionary.Remove returns false for a missing key rather than throwing.
				ViewModels.Remove(SuperPratica);
			}
			catch (KeyNotFoundException)
			{
			}
		}
	}
}
