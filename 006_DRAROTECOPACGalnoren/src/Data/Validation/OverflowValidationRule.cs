/*
 * A WPF validation rule that rejects text which cannot be parsed as the integer type chosen by
 * DataSourceType, for example a value too large for that type.
 */
using System;
using System.Globalization;
using System.Windows.Controls;
using DRAROTEC.Data;
using DRAROTEC.OPACGalnoren.Data;
using OPACGalnoren.Properties;

namespace DRAROTEC.OPACGalnoren.Data.Validation
{
    public class OverflowValidationRule: ValidationRule
    {
        private DataSourceTypes m_enumDataSourceType;

        public DataSourceTypes DataSourceType
        {
            get { return m_enumDataSourceType; }
            set { m_enumDataSourceType = value; }
        }

        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            bool bFlag = false;

            // Null or empty input passes, as does input checked under any DataSourceType other
            // than IntU and IntS.
            if (value != null)
            {
                string strVal = value.ToString();
                if (strVal.Length > 0)
                {
                    if (this.DataSourceType == DataSourceTypes.IntU)
                    {
                        UInt32 iValUint = 0;
                        // For IntU, "-1" and "4294967296" both fail. For IntS, "2147483648" fails
                        // because it exceeds the Int32 range.
                        bFlag = (!(UInt32.TryParse(strVal, out iValUint)));
                    }
                    else if (this.DataSourceType == DataSourceTypes.IntS)
                    {
                        int iValInt = 0;
                        bFlag = (!(Int32.TryParse(strVal, out iValInt)));
                    }
                }
            }

            if (bFlag)
            {
                return new ValidationResult(false, Resources.APPSTR_INVALID_VALUE);
            }

            return ValidationResult.ValidResult;
        }
    }
}
