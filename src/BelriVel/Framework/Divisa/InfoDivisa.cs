/*
 * Holds two parallel sets of decimal formatting settings, one for the company and one for the
 * document: currency code and symbol, separate scales for administrative, commercial and price
 * amounts, and one rounding byte per side, plus quantity settings that exist only on the company
 * side. CreateDivisa turns a DecimalFeatures (kind plus dependence) into a scale, a rounding, a
 * code and a symbol through the GetScale, GetRouding, GetCurrencyCode and GetCurrencySymbol
 * families, then builds an AlrilixDivisa. The six Create* shortcuts only fix that kind/dependence
 * pair. The constructor seeds both sides from the current culture's currency symbol, and
 * DivisaChanged fires only while DoEvents is true or when RiseDivisaChanged forces it.
 */
using System;

using System.Globalization;

using BelriVel.Framework.BaseTypes;

namespace BelriVel.Framework.Divisa
{
  [Serializable]
  public class InfoDivisa
  {




    // eventi
    [field: NonSerialized]
    public event EventHandler<DivisaChangedEventArgs> DivisaChanged;
    /// <summary>
    /// Raises only when riseEvents is true and a handler is attached. None of the property setters
    /// here call it, so changing a scale or currency does not by itself notify anyone.
    /// </summary>
    protected virtual void OnDivisaChanged()
    {
      if ((riseEvents) && (DivisaChanged != null))
      {
        DivisaChanged(this, new DivisaChangedEventArgs());
      } //if DivisaChanged != null
    } //OnDivisaChanged

    public class DivisaChangedEventArgs : EventArgs
    { 
      #region COSTRUTTORE
      internal DivisaChangedEventArgs()
      {
      }
      #endregion COSTRUTTORE;
    } // DivisaChangedEventArgs

    /// <summary>
    /// Valuta di default del sistema
    /// Codice Valuta e Simbolo valuta
    /// </summary>
    public static readonly string DefaultCompanyCurrencyCode = CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol;
    /// <summary>
    /// Static readonly, so it is computed once at type initialization from the CurrentCulture of
    /// the thread that first touches the type; later culture changes are not reflected. The
    /// culture's currency symbol is used as both code and symbol, with scale 3 and Roundings.Math.
    /// </summary>
    public static readonly AlrilixDivisa DefaultCompanyCurrency = new AlrilixDivisa(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, 3, 7, Roundings.Math);

    /// <summary>
    /// Becomes the initial companyQuantityScale in the constructor.
    /// </summary>
    private static readonly byte DefaultQuantityScale = 2;

    /// <summary>
    /// Quantity settings have no document counterpart: GetQuantityScale and GetRouding return these
    /// company values even for DecimalDepending.Document.
    /// </summary>
    private byte companyQuantityScale;
    private byte companyQuantityRounding;

    private string companyCurrencyCode;
    private string companyCurrencySymbol;
    private byte companyAdministrativeScale;
    private byte companyCommercialScale;
    private byte companyPriceScale;
    /// <summary>
    /// One rounding value per side is shared by price, commercial and administrative amounts; the
    /// kind only selects the scale.
    /// </summary>
    private byte companyCurrencyRounding;

    private string documentCurrencyCode;
    private string documentCurrencySymbol;
    private byte documentAdministrativeScale;
    private byte documentCommercialScale;
    private byte documentPriceScale;
    private byte documentCurrencyRounding;

    #region PROPRIETA'


    /// <summary>
    /// A bool field defaults to false and the constructor does not set it, so a new instance raises
    /// no DivisaChanged until DoEvents is set to true.
    /// </summary>
    private bool riseEvents;
    public bool DoEvents
    {
      get { return riseEvents; }
      set { riseEvents = value; }
    }


    public byte CompanyQuantityScale
    {
      get { return companyQuantityScale; }
      set { companyQuantityScale = value; }
    }

    public byte CompanyQuantityRounding
    {
      get { return companyQuantityRounding; }
      set { companyQuantityRounding = value; }
    }

    public string CompanyCurrencyCode
    {
      get { return companyCurrencyCode; }
      set { companyCurrencyCode = value; }
    }

    public string CompanyCurrencySymbol
    {
      get { return companyCurrencySymbol; }
      set { companyCurrencySymbol = value; }
    }

    public byte CompanyAdministrativeScale
    {
      get { return companyAdministrativeScale; }
      set { companyAdministrativeScale = value; }
    }

    public byte CompanyCommercialScale
    {
      get { return companyCommercialScale; }
      set { companyCommercialScale = value; }
    }

    public byte CompanyPriceScale
    {
      get { return companyPriceScale; }
      set { companyPriceScale = value; }
    }

    public byte CompanyCurrencyRounding
    {
      get { return companyCurrencyRounding; }
      set { companyCurrencyRounding = value; }
    }

    public string DocumentCurrencyCode
    {
      get { return documentCurrencyCode; }
      set { documentCurrencyCode = value; }
    }

    public string DocumentCurrencySymbol
    {
      get { return documentCurrencySymbol; }
      set { documentCurrencySymbol = value; }
    }

    public byte DocumentAdministrativeScale
    {
      get { return documentAdministrativeScale; }
      set { documentAdministrativeScale = value; }
    }

    public byte DocumentCommercialScale
    {
      get { return documentCommercialScale; }
      set { documentCommercialScale = value; }
    }

    public byte DocumentPriceScale
    {
      get { return documentPriceScale; }
      set { documentPriceScale = value; }
    }

    public byte DocumentCurrencyRounding
    {
      get { return documentCurrencyRounding; }
      set { documentCurrencyRounding = value; }
    }

    #endregion PROPRIETA'

    #region METODI
    public virtual void RiseDivisaChanged()
    {
      // Saves the current flag, forces it on so OnDivisaChanged raises regardless of DoEvents, and
      // then puts the caller's setting back.
      bool orgDoEvents = riseEvents;
      riseEvents = true;
      OnDivisaChanged();
      riseEvents = orgDoEvents;
    }



    /// <summary>
    /// Metodo per la creazione di un eventuale divisa.
    /// </summary>
    /// <param name="feature">Definisce informazioni sulla tipologia di prezzo, ed il campo di appartenenza.</param>
    /// <returns>Restitruisce un oggetto divisa che può essere utilizato come impasto dei tipi di dati AlrilixDecimal.</returns>
    public AlrilixDivisa CreateDivisa(DecimalFeatures feature)
    {
      // With a null feature this resolves to scale 7, rounding 0 and the company code and symbol.
      // Example with constructor defaults: Document plus Price gives scale 5 (documentPriceScale),
      // rounding 0 and the document code and symbol.
      byte scale = GetScale(feature);
      byte roundMode = GetRouding(feature);
      string currencyCode = GetCurrencyCode(feature);
      string currencySymbol = GetCurrencySymbol(feature);
      return new AlrilixDivisa(currencyCode, currencySymbol, scale, 7, roundMode);
    }

    public AlrilixDivisa CreateCompanyPriceDivisa()
    {
      DecimalFeatures feature = new DecimalFeatures(DecimalDepending.Company,DecimalKind.Price);
      return CreateDivisa(feature);
    }

    public AlrilixDivisa CreateDocumentPriceDivisa()
    {
      DecimalFeatures feature = new DecimalFeatures(DecimalDepending.Document, DecimalKind.Price);
      return CreateDivisa(feature);
    }

    public AlrilixDivisa CreateCompanyAdministrativeDivisa()
    {
      DecimalFeatures feature = new DecimalFeatures(DecimalDepending.Company, DecimalKind.AdministrativeAmount);
      return CreateDivisa(feature);
    }

    public AlrilixDivisa CreateDocumentAdministrativeDivisa()
    {
      DecimalFeatures feature = new DecimalFeatures(DecimalDepending.Document, DecimalKind.AdministrativeAmount);
      return CreateDivisa(feature);
    }

    public AlrilixDivisa CreateCompanyCommercialDivisa()
    {
      DecimalFeatures feature = new DecimalFeatures(DecimalDepending.Company, DecimalKind.CommercialAmount);
      return CreateDivisa(feature);
    }

    public AlrilixDivisa CreateDocumentCommercialDivisa()
    {
      DecimalFeatures feature = new DecimalFeatures(DecimalDepending.Document, DecimalKind.CommercialAmount);
      return CreateDivisa(feature);
    }



    public byte GetRouding(DecimalFeatures decFeature)
    {
      // The default here is 0, while the two-argument overload defaults to 7. The same unknown
      // kind or dependence can therefore yield different roundings depending on which overload is
      // called.
      if (decFeature != null)
      {
        return GetRouding(decFeature.Kind, decFeature.Dependence, 0);
      }
      else
      {
        return 0;
      }
    }


    public byte GetRouding(DecimalKind kind, DecimalDepending dependence)
    {
      return GetRouding(kind, dependence, 7);
    }


    public byte GetRouding(DecimalKind kind, DecimalDepending dependence, byte defaultValue)
    {
      byte roundValue;
      // Administrative, commercial and price kinds all reach the same per-side rounding field, so
      // they differ only through the dependence. Quantity skips the dependence and default
      // entirely.
      switch (kind)
      {
        case DecimalKind.AdministrativeAmount:
          roundValue = GetAdministrativeRounding(dependence, defaultValue);
          break;
        case DecimalKind.CommercialAmount:
          roundValue = GetCommercialRounding(dependence, defaultValue);
          break;
        case DecimalKind.Price:
          roundValue = GetPriceRounding(dependence, defaultValue);
          break;
        case DecimalKind.Quantity:
          // Always the company quantity rounding, for Company, Document or any other dependence
          // value.
          roundValue = companyQuantityRounding;
          break;
        default:
          roundValue = defaultValue;
          break;
      }
      return roundValue;
    }

    /// <summary>
    /// Identical to GetCommercialRounding and GetAdministrativeRounding: Company maps to
    /// companyCurrencyRounding, Document to documentCurrencyRounding, and anything else to
    /// defaultValue.
    /// </summary>
    private byte GetPriceRounding(DecimalDepending dependence, byte defaultValue)
    {
      byte roundValue;
      switch (dependence)
      {
        case DecimalDepending.Company:
          roundValue = companyCurrencyRounding;
          break;
        case DecimalDepending.Document:
          roundValue = documentCurrencyRounding;
          break;
        default:
          roundValue = defaultValue;
          break;
      }
      return roundValue;
    }

    private byte GetCommercialRounding(DecimalDepending dependence, byte defaultValue)
    {
      byte roundValue;
      switch (dependence)
      {
        case DecimalDepending.Company:
          roundValue = companyCurrencyRounding;
          break;
        case DecimalDepending.Document:
          roundValue = documentCurrencyRounding;
          break;
        default:
          roundValue = defaultValue;
          break;
      }
      return roundValue;
    }

    private byte GetAdministrativeRounding(DecimalDepending dependence, byte defaultValue)
    {
      byte roundValue;
      switch (dependence)
      {
        case DecimalDepending.Company:
          roundValue = companyCurrencyRounding;
          break;
        case DecimalDepending.Document:
          roundValue = documentCurrencyRounding;
          break;
        default:
          roundValue = defaultValue;
          break;
      }
      return roundValue;
    }

    /// <summary>
    /// Ottiene la precisione del campo prezzo da usare nella trasformazione da stringa a numerico e viceversa.
    /// </summary>
    /// <param name="decFeature">Caratteristiche del valore decimale: tipologia dell'informazione e dipendenza (azienda o documento). Se nullo viene restituito 7.</param>
    /// <returns>Il numero di cifre decimali.</returns>
    public byte GetScale(DecimalFeatures decFeature)
    {
      if (decFeature != null)
      {
        // The value 7 is used both for a null decFeature and as the fallback for a kind or
        // dependence that none of the switches recognise.
        return GetScale(decFeature.Kind, decFeature.Dependence, 7);
      }
      else
        return 7;
    }


    public byte GetScale(DecimalKind decType, DecimalDepending dep)
    {
      return GetScale(decType, dep, 7);
    }

    public byte GetScale(DecimalKind decType, DecimalDepending dep, byte defaultValue)
    {
      byte scaleValue;
      // Example: Company plus CommercialAmount reads companyCommercialScale (3 after
      // construction), and Document plus Quantity reads companyQuantityScale (2).
      switch (decType)
      {
        case DecimalKind.AdministrativeAmount:
          scaleValue = GetAdministrativeScale(dep, defaultValue);
          break;
        case DecimalKind.CommercialAmount:
          scaleValue = GetCommercialScale(dep, defaultValue);
          break;
        case DecimalKind.Price:
          scaleValue = GetPriceScale(dep, defaultValue);
          break;
        case DecimalKind.Quantity:
          scaleValue = GetQuantityScale(dep, defaultValue);
          break;
        default:
          scaleValue = defaultValue;
          break;
      }
      return scaleValue;
    }

    private byte GetCommercialScale(DecimalDepending dependence, byte defaultValue)
    {
      byte scaleValue;
      switch (dependence)
      {
        case DecimalDepending.Company:
          scaleValue = companyCommercialScale;
          break;
        case DecimalDepending.Document:
          scaleValue = documentCommercialScale;
          break;
        default:
          scaleValue = defaultValue;
          break;
      }
      return scaleValue;
    }

    private byte GetAdministrativeScale(DecimalDepending dependence, byte defaultValue)
    {
      byte scaleValue;
      switch (dependence)
      {
        case DecimalDepending.Company:
          scaleValue = companyAdministrativeScale;
          break;
        case DecimalDepending.Document:
          scaleValue = documentAdministrativeScale;
          break;
        default:
          scaleValue = defaultValue;
          break;
      }
      return scaleValue;
      
    }

    private byte GetPriceScale(DecimalDepending dependence, byte defaultValue)
    {
      byte scaleValue;
      switch (dependence)
      {
        case DecimalDepending.Company:
          scaleValue = companyPriceScale;
          break;
        case DecimalDepending.Document:
          scaleValue = documentPriceScale;
          break;
        default:
          scaleValue = defaultValue;
          break;
      }
      return scaleValue;

    }

    /// <summary>
    /// Document falls through to Company, so both read companyQuantityScale. Only an unrecognised
    /// dependence returns defaultValue.
    /// </summary>
    private byte GetQuantityScale(DecimalDepending dep, byte defaultValue)
    {
      byte scaleValue;
      switch (dep)
      {
        case DecimalDepending.Document:
        case DecimalDepending.Company:
          scaleValue = companyQuantityScale;
          break;
        default:
          scaleValue = defaultValue;
          break;
      }
      return scaleValue;
    }




    public string GetCurrencyCode(DecimalFeatures features)
    {
      // Seeding retVal with the company code makes a null features argument, or a dependence that
      // neither case matches, return the company code.
      string retVal = companyCurrencyCode;
      if (features != null)
      {
        switch (features.Dependence)
        {
          case DecimalDepending.Company:
            retVal =  companyCurrencyCode;
            break;
          case DecimalDepending.Document:
            retVal =  documentCurrencyCode;
            break;
        }
      }
      return retVal;
    }

    public string GetCurrencySymbol(DecimalFeatures features)
    {
      // Any path that does not return from the switch, including null features, ends at the
      // company symbol below.
      if (features != null)
      {
        switch (features.Dependence)
        {
          case DecimalDepending.Company:
            return  companyCurrencySymbol;
          case DecimalDepending.Document:
            return  documentCurrencySymbol;
        }
      }
      return companyCurrencySymbol;
    }


    public InfoDivisa()
    {
      // The company code and symbol both start as the culture's currency symbol, matching
      // DefaultCompanyCurrency.
      companyCurrencyCode = DefaultCompanyCurrencyCode;
      companyCurrencySymbol = companyCurrencyCode;
      // Starting values: administrative and commercial amounts at 3 decimals, prices at 5,
      // rounding 0.
      companyAdministrativeScale = 3;
      companyCommercialScale = 3;
      companyPriceScale = 5;
      companyCurrencyRounding = 0;

      // The document side copies the company fields, so these lines must follow the company
      // assignments above. The two sides stay equal until a setter changes one of them.
      documentCurrencyCode = companyCurrencyCode;
      documentCurrencySymbol = companyCurrencySymbol;
      documentAdministrativeScale = companyAdministrativeScale;
      documentCommercialScale = companyCommercialScale;
      documentPriceScale = companyPriceScale;
      documentCurrencyRounding = companyCurrencyRounding;

      // Quantity gets scale 2 from DefaultQuantityScale and rounding 0.
      companyQuantityScale = DefaultQuantityScale;
      companyQuantityRounding = 0;
    }
    #endregion METODI

  }
}
