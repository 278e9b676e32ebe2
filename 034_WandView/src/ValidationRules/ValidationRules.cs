/*
 * WPF validation rules that hand each check to the model object being edited, using its own
 * ValidationRule method. Row-level rules receive a BindingGroup, take its first item and call
 * ValidationRule(out msg). Property-level rules receive a BindingExpression, take its DataItem and
 * binding path and call ValidationRule(path, out msg). A false result becomes an invalid
 * ValidationResult carrying the model's message. An item that is missing or of another type yields
 * ValidResult. The empty subclasses add no code and behave exactly as their base rule.
 */
using System.Globalization;
using System.Windows.Controls;
using WandModel;
using System.Windows.Data;

namespace WandView.ValidationRules
{
    /// <summary>
    /// Row-level rule for AttivitaOperai: the whole edited row is checked at once through the
    /// BindingGroup.
    /// </summary>
    public class AttivitaOperaiValidationRule : ValidationRule
    {

        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            AttivitaOperai item = null;

            // Only a BindingGroup is inspected; any other value leaves item null, so the rule
            // passes.
            if (value is BindingGroup)
            {
                // Only the first item of the group is validated, so the group must hold at least
                // one item; `as` turns an item of another type into null, which also passes.
                item = (value as BindingGroup).Items[0] as AttivitaOperai;
            }

            string msgRet = "";
            // The && short-circuits, so ValidationRule is never called on null, and msgRet, filled
            // by the model, becomes the error content shown to the user.
            if ((item != null) && (!item.ValidationRule(out msgRet)))
            {
                return new ValidationResult(false, msgRet);
            }
            else
            {
                return ValidationResult.ValidResult;
            }
        }

    }

    /// <summary>
    /// Same row-level pattern as AttivitaOperaiValidationRule, applied to CausaleOrePresenza.
    /// </summary>
    public class CausaliOrePresenzaValidationRule : ValidationRule
    {

        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            CausaleOrePresenza item = null;

            if (value is BindingGroup)
            {
                item = (value as BindingGroup).Items[0] as CausaleOrePresenza;
            }

            string msgRet = "";
            if ((item != null) && (!item.ValidationRule(out msgRet)))
            {
                return new ValidationResult(false, msgRet);
            }
            else
            {
                return ValidationResult.ValidResult;
            }
        }

    }

    /// <summary>
    /// Same row-level pattern, applied to Festivita.
    /// </summary>
    public class FestivitaValidationRule : ValidationRule
    {

        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            Festivita item = null;

            if (value is BindingGroup)
            {
                item = (value as BindingGroup).Items[0] as Festivita;
            }

            string msgRet = "";
            if ((item != null) && (!item.ValidationRule(out msgRet)))
            {
                return new ValidationResult(false, msgRet);
            }
            else
            {
                return ValidationResult.ValidResult;
            }
        }

    }

    /// <summary>
    /// Same row-level pattern, applied to Operaio as a whole row.
    /// </summary>
    public class OperaiValidationRule : ValidationRule
    {

        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            Operaio item = null;

            if (value is BindingGroup)
            {
                item = (value as BindingGroup).Items[0] as Operaio;
            }

            string msgRet = "";
            if ((item != null) && (!item.ValidationRule(out msgRet)))
            {
                return new ValidationResult(false, msgRet);
            }
            else
            {
                return ValidationResult.ValidResult;
            }
        }

    }

    /// <summary>
    /// Property-level rule: validates one bound Operaio property, telling the model which property
    /// changed.
    /// </summary>
    public class OperaiProprietaValidationRule : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            // `as` yields null for anything that is not a BindingExpression; item then stays null
            // and the rule passes.
            BindingExpression be = value as BindingExpression;
            Operaio item = null;
            string valueChanged = "";
            string msgRet = "";

            if (be != null)
            {
                // Direct cast: DataItem must be an Operaio or null, since any other type throws
                // InvalidCastException instead of failing validation.
                item = (Operaio)be.DataItem;
                // The binding's path string names the changed property, e.g. a binding to property
                // X passes "X", and the model chooses its check from it.
                valueChanged = be.ParentBinding.Path.Path;
            }

            if ((item != null) && (!item.ValidationRule(valueChanged, out msgRet)))
            {
                return new ValidationResult(false, msgRet);
            }
            else
            {
                return ValidationResult.ValidResult;
            }
        }
    }

    /// <summary>
    /// This and the following Operaio subclasses add nothing and run the base property check
    /// unchanged.
    /// </summary>
    public class OperaioNumeroFigliValidationRule : OperaiProprietaValidationRule
    {

    }

    public class OperaioNumeroFigliCaricoValidationRule : OperaiProprietaValidationRule
    {

    }

    public class OperaioPercentualeOreProduttiveValidationRule : OperaiProprietaValidationRule
    {

    }

    public class OperaioDataAssunzioneValidationRule : OperaiProprietaValidationRule
    {

    }

    public class OperaioDataLicenziamentoValidationRule : OperaiProprietaValidationRule
    {

    }

    /// <summary>
    /// Same row-level pattern, applied to OrarioGiornaliero.
    /// </summary>
    public class OrarioGiornalieroValidationRule : ValidationRule
    {

        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            OrarioGiornaliero item = null;

            if (value is BindingGroup)
            {
                item = (value as BindingGroup).Items[0] as OrarioGiornaliero;
            }

            string msgRet = "";
            if ((item != null) && (!item.ValidationRule(out msgRet)))
            {
                return new ValidationResult(false, msgRet);
            }
            else
            {
                return ValidationResult.ValidResult;
            }
        }

    }

    /// <summary>
    /// Same row-level pattern, applied to ProfiloOrario as a whole row.
    /// </summary>
    public class ProfiliOrarioValidationRule : ValidationRule
    {

        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            ProfiloOrario item = null;

            if (value is BindingGroup)
            {
                item = (value as BindingGroup).Items[0] as ProfiloOrario;
            }

            string msgRet = "";
            if ((item != null) && (!item.ValidationRule(out msgRet)))
            {
                return new ValidationResult(false, msgRet);
            }
            else
            {
                return ValidationResult.ValidResult;
            }
        }

    }

    /// <summary>
    /// Property-level counterpart for ProfiloOrario, built exactly like
    /// OperaiProprietaValidationRule.
    /// </summary>
    public class ProfiliOrarioProprietaValidationRule : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            BindingExpression be = value as BindingExpression;
            ProfiloOrario item = null;
            string valueChanged = "";
            string msgRet = "";

            if (be != null)
            {
                // DataItem must be a ProfiloOrario or null; another type throws here.
                item = (ProfiloOrario)be.DataItem;
                valueChanged = be.ParentBinding.Path.Path;
            }

            if ((item != null) && (!item.ValidationRule(valueChanged, out msgRet)))
            {
                return new ValidationResult(false, msgRet);
            }
            else
            {
                return ValidationResult.ValidResult;
            }
        }
    }

    /// <summary>
    /// This and the following ProfiloOrario subclasses carry no code of their own; each runs the
    /// base property check with its binding's path.
    /// </summary>
    public class ProfiliOrarioDescrValidationRule : ProfiliOrarioProprietaValidationRule
    {
    }

    public class ProfiliOrarioDifettoRitardoAbbuonoMinuti : ProfiliOrarioProprietaValidationRule
    {
    }
    public class ProfiliOrarioDifettoBloccoDecurtatoMinuti : ProfiliOrarioProprietaValidationRule
    {
    }
    public class ProfiliOrarioRitardoAPartireDaMinuti : ProfiliOrarioProprietaValidationRule
    {
    }
    public class ProfiliOrarioRitardoBloccoAggiuntivoMinuti : ProfiliOrarioProprietaValidationRule
    {
    }
    public class ProfiliOrarioStraordinarioAbbuonoMinuti : ProfiliOrarioProprietaValidationRule
    {
    }
    public class ProfiliOrarioStraordinarioArrotondamentoMinuti : ProfiliOrarioProprietaValidationRule
    {
    }
    public class ProfiliOrarioStraordinarioSogliaMinuti : ProfiliOrarioProprietaValidationRule
    {
    }
    public class ProfiliOrarioTotOreGiornaliereFlessibile : ProfiliOrarioProprietaValidationRule
    {
    }

    /// <summary>
    /// Same row-level pattern, applied to TipologiaOraPresenza.
    /// </summary>
    public class TipologieOrePresenzaValidationRule : ValidationRule
    {

        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            TipologiaOraPresenza item = null;

            if (value is BindingGroup)
            {
                item = (value as BindingGroup).Items[0] as TipologiaOraPresenza;
            }

            string msgRet = "";
            if ((item != null) && (!item.ValidationRule(out msgRet)))
            {
                return new ValidationResult(false, msgRet);
            }
            else
            {
                return ValidationResult.ValidResult;
            }
        }

    }
}
