/*
 * Holds one VAT rate parsed from a short text code together with a day's gross, VAT and cumulative
 * amounts. InterimReport keeps lists of these, fills the amounts from day-report text through the
 * Set methods, adds them up with Update and combines rate definitions from different days with
 * Merge. In Update and Merge the zw flag keeps taxable and exempt rates apart.
 */
using System;

namespace EjViewer.Reports
{
internal class VatRate
{
    private const String UNDEFINED  = "????";
    private const String ZWPTU      = "====";
    private const String ZWPTU_VAT_RATE = "ZW.PTU";

    private String vatRateText = null;
    private String vatRateName = null;
    private String vatRateValueText = null;
    private Double vatRateValue = 0;
    /// <summary>
    /// Gross receipt total, its VAT and the cumulative VAT figure; they start at zero and change
    /// only through the Set methods, the setters and Update.
    /// </summary>
    private Double rcptTot = 0;
    private Double rcptVat = 0;
    private Double grnVat = 0;
    private Boolean isDefined = false;
    private Boolean isZWPTU = false;

    public String VatRateText {
        get {return this.vatRateText;}
    }
    public String VatRateName {
        get {return this.vatRateName;}
    }
    public String VatRateValueText {
        get {return this.vatRateValueText;}
    }
    public Double VatRateValue {
        get {return this.vatRateValue;}
    }
    public Double RcptTot {
        get {return this.rcptTot;}
        set {this.rcptTot = value;}
    }
    public Double RcptVat {
        get {return rcptVat;}
        set {this.rcptVat = value;}
    }
    public Double GrnVat {
        get {return this.grnVat;}
        set {this.grnVat = value;}
    }
    public Boolean IsDefined {
        get {return this.isDefined;}
        set {this.isDefined = value;}
    }
    public Boolean IsZWPTU {
        get {return this.isZWPTU;}
    }

    /// <summary>
    /// The first character of the text is the rate name. "????" in the text, or an empty text,
    /// marks an undefined rate and "====" marks an exempt rate. Otherwise the remaining digits are
    /// the rate in hundredths, so "A2300" gives 23.00.
    /// </summary>
    public VatRate(String vatRateText)
    {
        this.vatRateText = vatRateText;
        // vatRateName is still null here, so the name is just the first character, if any.
        this.vatRateName = vatRateName + vatRateText.Substring(0, Math.Min(1, vatRateText.Length));
        this.vatRateValue = 0D;

        // Contains is used instead of a prefix test, so a marker anywhere in the text after the
        // name counts.
        if (vatRateText.Length == 0 || vatRateText.Contains(UNDEFINED)) {
            this.isDefined = false;
            this.isZWPTU = false;
            this.vatRateValueText = this.vatRateValue.ToString("0.00");
        }
        else if (vatRateText.Contains(ZWPTU)) {
            this.isDefined = true;
            this.isZWPTU = true;
            this.vatRateValueText = ZWPTU_VAT_RATE;
        }
        else {
            this.isDefined = true;
            this.isZWPTU = false;
            // A text that fails to parse leaves vatRateValue at 0, so the rate stays defined but
            // shows 0.00; the value text uses the current culture's decimal separator.
            if (vatRateText.Length > 1 && Double.TryParse(vatRateText.Substring(1), out this.vatRateValue)) {
                this.vatRateValue /= 100;
            }
            this.vatRateValueText = this.vatRateValue.ToString("0.00");
        }

        this.rcptTot = 0D;
        this.rcptVat = 0D;
        this.grnVat = 0D;
    }

    /// <summary>
    /// Copies every field, the amounts included.
    /// </summary>
    public VatRate(VatRate vatRate)
    {
        this.vatRateText = vatRate.vatRateText;
        this.vatRateName = vatRate.vatRateName;
        this.vatRateValueText = vatRate.vatRateValueText;
        this.vatRateValue = vatRate.vatRateValue;
        this.rcptTot = vatRate.rcptTot;
        this.rcptVat = vatRate.rcptVat;
        this.grnVat = vatRate.grnVat;
        this.isDefined = vatRate.isDefined;
        this.isZWPTU = vatRate.isZWPTU;
    }

    public void SetRcptTot(String textValue)
    {
        // A value that fails to parse sets the amount to 0 instead of keeping the old one.
        Double.TryParse(textValue, out this.rcptTot);
    }

    public void SetRcptVat(String textValue)
    {
        Double.TryParse(textValue, out this.rcptVat);
    }

    public void SetGrnVat(String textValue)
    {
        Double.TryParse(textValue, out this.grnVat);
    }

    /// <summary>
    /// Adds the other rate's amounts only when its exempt flag equals zw; the name, value and flags
    /// of this rate stay unchanged.
    /// </summary>
    public void Update(VatRate vatRate, Boolean zw)
    {
        if (vatRate.isZWPTU == zw) {
            this.rcptTot += vatRate.RcptTot;
            this.rcptVat += vatRate.RcptVat;
            this.grnVat += vatRate.GrnVat;
        }
    }

    /// <summary>
    /// Combines only a defined rate whose exempt flag matches zw. Merging a defined B at 8.00 with
    /// a rate at 23.00 renames it to B+ and keeps the higher 23.00, and the '+' is added only once;
    /// an undefined rate takes the other's value but keeps its own name.
    /// </summary>
    public void Merge(VatRate vatRate, Boolean zw)
    {
        if (vatRate.IsDefined && vatRate.isZWPTU == zw) {
            this.isZWPTU = zw;
            if (this.isDefined) {
                if (this.vatRateValue != vatRate.vatRateValue) {
                    if (this.vatRateName.IndexOf('+') < 0) {
                        this.vatRateName = this.vatRateName + '+';
                    }

                    if (this.vatRateValue < vatRate.vatRateValue) {
                        this.vatRateValue = vatRate.vatRateValue;
                        this.vatRateValueText = vatRate.vatRateValueText;
                    }
                }
            }
            else {
                this.isDefined = vatRate.IsDefined;
                this.vatRateValue = vatRate.vatRateValue;
                this.vatRateValueText = vatRate.vatRateValueText;
            }
        }
    }
}
}
