/*
 * Maps between country codes, language tags and numeric language ids, and falls back to Spanish
 * (Mexico) in each mapping. ObtenerIdiomaPorPais turns a country code into a tag, ObtenerIdIdioma
 * turns a tag into 1 or 2, and ObtenerIdiomaPorId turns that id back into a tag, so tag and id
 * round-trip.
 */
using System;

namespace GARDEZO.Entity.Common;

public static class Idioma
{
    // LISTADO DE IDIOMAS ESPERADOS
    public static string SpanishMX => "es-mx";
    public static string EnglishUSA => "en-us";

    // Retorna un idioma a partir de un país
    public static string ObtenerIdiomaPorPais(string country)
    {
        string idioma;
        
        // Upper-casing lets "mx" and "Mx" match "MX"; a null country throws a
        // NullReferenceException here.
        switch (country.ToUpper())
        {
            case "MX":
                idioma = SpanishMX;
                break;
            case "US":
                idioma = EnglishUSA;
                break;
            default:
                idioma = SpanishMX;
                break;
        }
        
        return idioma;
    }
    
    // Retorna un idIdioma a partir de un idioma
    public static int ObtenerIdIdioma(string idioma)
    {
        int idIdioma;
        
        // Lower-casing lets "ES-MX" match; any unrecognised tag, such as "fr-fr", yields 1.
        switch (idioma.ToLower())
        {
            case "es-mx":
                idIdioma = 1;
                break;
            case "en-us":
                idIdioma = 2;
                break;
            default:
                idIdioma = 1;
                break;
        }
        
        return idIdioma;
    }

    // Retorna un idioma a partir de un idIdioma
    public static string ObtenerIdiomaPorId(int idIdioma)
    {
        string idioma;
        
        switch (idIdioma)
        {
            case 1:
                idioma = SpanishMX;
                break;
            case 2:
                idioma = EnglishUSA;
                break;
            // Ids other than 1 and 2, such as 0, fall back to es-mx.
            default:
                idioma = SpanishMX;
                break;
        }
        
        return idioma;
    }
}
