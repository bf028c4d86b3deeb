using System;
using System.Globalization;

namespace SETLINE
{
    /// <summary>
    /// Cette classe regroupe les fonctions communes.
    /// </summary>
    public class Fonctions_generales
    {
        /// <summary>
        /// Cette fonction recompose la valeur d'un paramètre sur 2 octets.
        /// </summary>
        /// <param name="valeur1">Premier octet du mot.</param>
        /// <param name="valeur2">Second octet du mot.</param>
        /// <param name="entier_neg">Valeur négative.</param>
        /// <returns>Valeur du paramètre composée de ses 2 octets.</returns>
        public string Recompose_le_c2(string valeur1, string valeur2, bool entier_neg)
        {
            if (entier_neg)
            {
                if (Convert.ToInt16(valeur1) < 128)
                {
                    // With the signed flag, a first byte below 128 is a positive value. For
                    // example "1","44" gives 1*256+44 = 300.
                    return Convert.ToString(Convert.ToInt16(valeur1) * 256 + Convert.ToInt16(valeur2));
                }
                else
                {
                    // A first byte of 128 or more marks a negative two's-complement value. For
                    // example "255","254" gives 255*256+254-65536 = -2.
                    return Convert.ToString(Convert.ToInt16(valeur1) * 256 + Convert.ToInt16(valeur2) - 65536);
                }
            }
            else
            {
                // Unsigned read. For example "255","255" gives 65535.
                return Convert.ToString(Convert.ToInt32(valeur1) * 256 + Convert.ToInt32(valeur2));
            }
        }

        /// <summary>
        /// Cette fonction décompose la valeur d'un paramètre sur 2 octets.
        /// </summary>
        /// <param name="valeur">Valeur du mot sur 2 octets.</param>
        /// <param name="entier_neg">Valeur négative.</param>
        /// <returns>Tableau contenant les 2 octets du mot.</returns>
        public byte[] Decompose_le_c2(float valeur, bool entier_neg)
        {
            // Index 0 holds the high byte and index 1 the low byte, which is the same order
            // Recompose_le_c2 reads.
            byte[] Nb = new byte[2];

            if (entier_neg)
            {
                if (valeur >= 0)
                {
                    // Convert.ToByte throws OverflowException outside 0..255, so a value must fit
                    // in 16 bits. For example 300 gives 1 and 44.
                    Nb[0] = Convert.ToByte(Math.Truncate(valeur / 256));
                    Nb[1] = Convert.ToByte(valeur - Nb[0] * 256);
                }
                else
                {
                    // A negative value is shifted by 65536 into its two's-complement form. For
                    // example -2 becomes 65534, which gives the bytes 255 and 254.
                    Nb[0] = Convert.ToByte(Math.Truncate((valeur + 65536) / 256));
                    Nb[1] = Convert.ToByte((valeur + 65536) - Nb[0] * 256);
                }
            }
            else
            {
                if (valeur >= 0)
                {
                    Nb[0] = Convert.ToByte(Math.Truncate(valeur / 256));
                    Nb[1] = Convert.ToByte(valeur - Nb[0] * 256);
                }
                else
                {
                    Nb[0] = Convert.ToByte(Math.Truncate((valeur + 65536) / 256));
                    Nb[1] = Convert.ToByte((valeur + 65536) - Nb[0] * 256);
                }
            }

            return Nb;
        }


        /// <summary>
        /// Cette fonction recompose la valeur d'un paramètre sur 4 octets.
        /// </summary>
        /// <param name="valeur1">Premier octet du mot.</param>
        /// <param name="valeur2">Second octet du mot.</param>
        /// <param name="valeur3">3eme octet du mot.</param>
        /// <param name="valeur4">4eme octet du mot.</param>
        /// <param name="entier_neg">Valeur négative.</param>
        /// <returns>Valeur du paramètre composée de ses 4 octets.</returns>
        public string Recompose_le_c4(string valeur1, string valeur2, string valeur3, string valeur4, bool entier_neg)
        {
            if (entier_neg)
            {
                if (Convert.ToInt16(valeur1) < 128)
                {
                    return Convert.ToString(((Convert.ToInt16(valeur1) * 256 + Convert.ToInt16(valeur2)) * 256 + Convert.ToInt16(valeur3)) * 256 + Convert.ToInt16(valeur4));
                }
                else
                {
                    return Convert.ToString(((Convert.ToInt64(valeur1) * 256 + Convert.ToInt64(valeur2)) * 256 + Convert.ToInt64(valeur3)) * 256 + Convert.ToInt64(valeur4) - 4294967296);
                }
            }
            else
            {
                return Convert.ToString(((Convert.ToInt64(valeur1) * 256 + Convert.ToInt64(valeur2)) * 256 + Convert.ToInt64(valeur3)) * 256 + Convert.ToInt64(valeur4));
            }
        }

        /// <summary>
        /// Cette fonction décompose la valeur d'un paramètre sur 4 octets.
        /// </summary>
        /// <param name="valeur">Valeur du mot sur 4 octets.</param>
        /// <param name="entier_neg">Valeur négative.</param>
        /// <returns>Tableau contenant les 4 octets du mot.</returns>
        public byte[] Decompose_le_c4(float valeur, bool entier_neg)
        {
            byte[] Nb = new byte[4];

            if (entier_neg)
            {
                if (valeur >= 0)
                {
                    Nb[0] = Convert.ToByte(Math.Truncate(valeur / (256 * 256 * 256)));
                    Nb[1] = Convert.ToByte(Math.Truncate(valeur / (256 * 256)) - Nb[0] * 256);
                    Nb[2] = Convert.ToByte(Math.Truncate(valeur / (256)) - (Nb[0] * (256 * 256) + Nb[1] * 256));
                    Nb[3] = Convert.ToByte(valeur - (Nb[0] * (256.0 * 256 * 256) + Nb[1] * (256 * 256) + Nb[2] * (256)));
                }
                else
                {
                    double v = valeur + 4294967296.0;
                    Nb[0] = Convert.ToByte(Math.Truncate(v / (256 * 256 * 256)));
                    Nb[1] = Convert.ToByte(Math.Truncate(v / (256 * 256)) - Nb[0] * 256);
                    Nb[2] = Convert.ToByte(Math.Truncate(v / (256)) - (Nb[0] * (256 * 256) + Nb[1] * 256));
                    Nb[3] = Convert.ToByte(v - (Nb[0] * (256.0 * 256 * 256) + Nb[1] * (256 * 256) + Nb[2] * (256)));
                }
            }
            else
            {
                if (valeur >= 0)
                {
                    Nb[0] = Convert.ToByte(Math.Truncate(valeur / (256 * 256 * 256)));
                    Nb[1] = Convert.ToByte(Math.Truncate(valeur / (256 * 256)) - Nb[0] * 256);
                    Nb[2] = Convert.ToByte(Math.Truncate(valeur / (256)) - (Nb[0] * (256 * 256) + Nb[1] * 256));
                    Nb[3] = Convert.ToByte(valeur - (Nb[0] * (256.0 * 256 * 256) + Nb[1] * (256 * 256) + Nb[2] * (256)));
                }
            }

            return Nb;
        }

        /// <summary>
        /// Cette fonction recompose la valeur IEEE-754 decimale d'un paramètre sur 4 octets.
        /// </summary>
        /// <param name="octet1">Premier octet du mot.</param>
        /// <param name="octet2">Second octet du mot.</param>
        /// <param name="octet3">3eme octet du mot.</param>
        /// <param name="octet4">4eme octet du mot.</param>
        /// <returns>Valeur du paramètre composée de ses 4 octets.</returns>
        public string Recompose_le_float(byte octet1, byte octet2, byte octet3, byte octet4)
        {
            try
            {
                byte[] tamponfloat = new byte[4];
                // The first byte given is the most significant one. BitConverter reads the buffer
                // in the machine's byte order, which is little-endian on Windows, so the bytes are
                // stored in reverse.
                tamponfloat[3] = octet1;
                tamponfloat[2] = octet2;
                tamponfloat[1] = octet3;
                tamponfloat[0] = octet4;
                return Convert.ToString(BitConverter.ToSingle(tamponfloat, 0));
            }
            catch
            {
                // Any exception gives the text "NaN" rather than an exception, so callers always
                // receive a string.
                return "NaN";
            }
        }

        /// <summary>
        /// Cette fonction convertit une chaine de caractères en valeur IEEE-754 virgule flotante simple précision.
        /// </summary>
        /// <param name="Source">Chaine de caractères.</param>
        /// <returns>Valeur flottante arrondie à 4 décimales.</returns>
        public float Decompose_en_float(string Source)
        {
            float valeur = 0;
            try
            {
                // A null string and the literal "NaN", "+INF" and "-INF" tokens map to the special
                // float values before any parsing is tried.
                if (Source == null)
                    return Single.NaN;
                else if (Source == "NaN")
                    return Single.NaN;
                else if (Source == "+INF")
                    return Single.PositiveInfinity;
                else if (Source == "-INF")
                    return Single.NegativeInfinity;

                // Both '.' and ',' are turned into the current culture's decimal separator, so a
                // value typed with either mark parses the same way on any regional setting.
                Source = Source.Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);
                Source = Source.Replace(",", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);
                // The result is rounded to 4 decimals. Text that still fails to parse ends in the
                // empty catch and returns 0, not NaN.
                valeur = (float)Math.Round(Convert.ToSingle((Source)), 4);
            }
            catch
            {
            }
            return valeur;
        }

        /// <summary>
        /// Cette fonction change le format de la valeur d'une chaine de caractères.
        /// </summary>
        /// <param name="Source">Chaine de caractères.</param>
        /// <param name="Virgule">Nombre de chiffres après la virgule.</param>
        /// <returns>Nouvelle valeur.</returns>
        public string Forcer_Formatage(string Source, int Virgule)
        {
            float Nombre;

            try
            {
                //Cas spéciaux
                if ((Source == "NaN") || (Source == "+INF") || (Source == "-INF"))
                {
                    return Source;
                }

                // The culture-formatted text is normalised to '.', so IndexOf(".") can locate the
                // decimals.
                Source = Source.Replace(",", ".");

                // Tri Caractères Speciaux
                if (Source.IndexOf(".") == -1)
                {
                    Source = Source + ".";
                }

                Nombre = (float)Math.Round(Decompose_en_float(Source), Virgule);
                Source = Nombre.ToString();
                Source = Source.Replace(",", ".");
                if (Source.IndexOf(".") == -1)
                {
                    Source = Source + ".";
                }
                // The string is padded with zeros until it has exactly Virgule decimals. For
                // example "3,1" with 2 gives "3.10", and "5" with 0 gives "5.".
                while ((Source.Length - Source.IndexOf(".")) <= Virgule)
                {
                    Source = Source + "0";
                }
            }
            catch
            {

            }

            return Source;
        }

        /// <summary>
        /// Cette fonction restructure l'application de la mise en forme d'un paramètre à partir de sa valeur. 
        /// </summary> 
        /// <param name="Source">Valeur du paramètre.</param>
        /// <param name="Virgule">Nombre de chiffres après la virgule.</param>
        /// <param name="Mul">Puissance de 10 du multiplicateur.</param>
        /// <returns>Valeur formatée.</returns>
        public string Replace_valeur_num(string Source, int Virgule, byte Mul)
        {
            int Nb_decimal = 0;
            float nombre = 0;
            string texte_exposant;

            try
            {
                // Cas speciaux
                if ((Source == "NaN") || (Source == "+INF") || (Source == "-INF"))
                {
                    return Source;
                }
                else if (Source.IndexOf("E+") >= 0)
                {

                    texte_exposant = Source;
                    // This keeps the mantissa of text like "1.5E+07". The loop then moves the
                    // point one digit right, or appends one zero when no point is left, per unit
                    // of the two-digit exponent until the exponent reaches 00.
                    Source = texte_exposant.Substring(0, texte_exposant.IndexOf("E+"));
                    do
                    {
                        int p = Source.IndexOfAny(new[] { '.', ',' });
                        if (p >= 0)
                        {
                            Source = Source.Remove(p, 1);
                            if (p + 1 < Source.Length)
                                Source = Source.Insert(p + 1, ".");
                            else if (p == Source.Length)
                                Source += "0";
                        }
                        else
                            Source += "0";

                        int z = Convert.ToInt16(texte_exposant.Substring(texte_exposant.Length - 2, 2)) - 1;
                        texte_exposant = texte_exposant.Substring(0, texte_exposant.Length - 2) + string.Format("{0:00}", z);
                    }
                    while (texte_exposant.Substring(texte_exposant.Length - 2, 2) != "00");
                }

                Source = Source.Replace(",", ".");

                // Tri Caractères Speciaux
                if (Source.IndexOf(".") == -1)
                {
                    Source = Source + ".";
                }
                // This counts the digits after the point. A point was appended just above, so the
                // count is 0 for an integer.
                Nb_decimal = (Source.Length - Source.IndexOf(".")) - 1;
                nombre = Decompose_en_float(Source);
                // This scales the digits into an integer raw value. For example "12.34" gives
                // 1234.
                nombre = (float)Math.Round(nombre * (float)Math.Pow(10, Nb_decimal), Nb_decimal);
                // An integer input is multiplied by 10 to the power Mul.
                if ((Nb_decimal == 0) && (Mul > 0))
                    nombre = nombre * (float)Math.Pow(10, (Mul));

                // When there are no decimals, the multiplier is divided back out.
                if ((Virgule == 0) && (Mul > 0))
                    nombre = (float)Math.Round(nombre / (float)Math.Pow(10, (Mul)), Mul);

                // The raw value is read as a fixed-point number with Virgule decimals. For example
                // "1234." with Virgule 2 gives 12.34.
                nombre = (float)Math.Round(nombre / (float)Math.Pow(10, (Virgule)), Virgule);

                Source = nombre.ToString();
                Source = Source.Replace(",", ".");
                // Padding is skipped when float.ToString itself falls back to exponent notation.
                if (Source.IndexOf("E+") == -1)
                {
                    if (Source.IndexOf(".") == -1)
                    {
                        Source = Source + ".";
                    }
                    while ((Source.Length - Source.IndexOf(".")) <= Virgule)
                    {
                        Source = Source + "0";
                    }
                }
            }
            catch
            {

            }
            return Source;
        }



        /// <summary>
        /// Cette fonction récupère l'index d'un paramètre.
        /// </summary>
        /// <param name="Texte">Valeur du paramètre.</param>
        /// <param name="Source">Liste des valeurs du paramètre.</param>
        /// <returns>Valeur de l'index du paramètre.</returns>
        public int Recup_index(string Texte, string[] Source)
        {
            // An exact match in the list wins over every alias below.
            for (int i = 0; i < Source.Length; i++)
            {
                if (Texte == Source[i])
                {
                    return i;
                }
            }

            if (Texte == "Non utilisé")
            {
                Texte = "Inutilisé";
                // The alias is searched again. "Inutilisé" has no further alias, so the recursion
                // stops after one step.
                return Recup_index(Texte, Source);
            }
            else if (Texte == "Bas")
            {
                return 0;
            }
            else if (Texte == "Haut")
            {
                return 1;
            }
            else if (Texte == "On" || Texte == "Off")
            {
                // This is reached with an empty list only if no earlier branch returned. A list
                // whose first entry is "Eteinte" is mapped as Off=0 and On=1.
                if (Source[0] == "Eteinte")
                {
                    return Recup_index(Texte, new[] { "Off", "On" });
                }
            }
            else if (Texte == "Manuelle")
            {
                Texte = "Manuel";
                return Recup_index(Texte, Source);
            }

            // Any label that is not recognised falls back to index 0.
            switch (Texte)
            {
                case "Mesure formatée":
                    return 0;
                default:
                    return 0;
            }   // Fin du Switch

        } // Fin de la methode

        /// <summary>
        /// Cette fonction met en forme les valeurs d'un paramètre.
        /// </summary>
        /// <param name="Rapide">Reprise directe de la valeur d'origine, sans filtrage de la saisie.</param>
        /// <param name="Origine">Valeur d'origine du paramètre.</param>
        /// <param name="Valeur">Valeur du paramètre.</param>
        /// <param name="Virgule">Nombre de chiffres après la virgule.</param>
        /// <param name="Mini">Valeur mini.</param>
        /// <param name="Maxi">Valeur maxi.</param>
        /// <returns>Valeur formatée du paramètre.</returns>
        public string Tests_valeur(bool Rapide, string Origine, string Valeur, int Virgule, float Mini, float Maxi)
        {
            char[] chiffre = new char[Valeur.Length];
            string valeur = "";
            // 1000 is the marker for "no point seen yet". Once a point is found, this holds its
            // position.
            int pointindex = 1000;
            float nombre = 0;

            if (!Rapide)
            {
                Valeur = Valeur.Replace(",", ".");
                chiffre = Valeur.ToCharArray();
                for (int i = 0; i < Valeur.Length; i++)
                {
                    // Only digits, a minus sign at index 0, the first point and at most Virgule
                    // digits after it are kept. For example "-12,345a" with Virgule 2 gives
                    // "-12.34".
                    if (((chiffre[i] >= '0') & (chiffre[i] <= '9')) | (chiffre[i] == '-' | (chiffre[i] == '.')))
                    {
                        if (chiffre[i] == '.')
                        {
                            if (pointindex == 1000)
                            {
                                valeur = valeur + chiffre[i];
                                pointindex = i;
                            }
                        }
                        else if (chiffre[i] == '-')
                        {
                            if (i == 0)
                            {
                                valeur = valeur + chiffre[i];
                            }
                        }
                        else
                        {
                            if (pointindex != 1000)
                            {
                                if (i <= (pointindex + Virgule))
                                {
                                    valeur = valeur + chiffre[i];
                                }

                            }
                            else
                            {
                                valeur = valeur + chiffre[i];
                            }
                        }
                    }
                } // fin du for
            }
            else
                valeur = Origine;

            // If filtering leaves nothing, the original value is returned unchanged, with no
            // clamping or padding.
            if (valeur == "" && !Rapide)
            {
                valeur = Origine;
            }
            else
            {
                nombre = Decompose_en_float(valeur);
                // Mini and Maxi arrive as raw integers and are scaled by 10 to the power Virgule.
                // For example Maxi 1000 with Virgule 1 gives a limit of 100.0.
                Mini = (float)Math.Round(Mini / (float)Math.Pow(10, Virgule), Virgule);
                Maxi = (float)Math.Round(Maxi / (float)Math.Pow(10, Virgule), Virgule);

                // The entered value is clamped to the limits. Unparsable text reads as 0 and is
                // clamped as well.
                if (nombre > Maxi)
                    nombre = Maxi;
                if (nombre < Mini)
                    nombre = Mini;
                valeur = nombre.ToString();
                valeur = valeur.Replace(",", ".");
                if (valeur.IndexOf(".") == -1)
                {
                    valeur = valeur + ".";
                }
                while ((valeur.Length - valeur.IndexOf(".")) <= Virgule)
                {
                    valeur = valeur + "0";
                }
            }
            return valeur;
        }

        /// <summary>
        /// Cette fonction permet de formater la valeur avec un préfixe d'unité (k, M, G, T).
        /// </summary>
        /// <param name="Valeur">Valeur</param>
        /// <param name="prec">Précision</param>
        /// <returns>Valeur formatée.</returns>

        public string Mise_expo(float Valeur, int prec)
        {
            try
            {
                // Magnitudes below 1 are only rounded to prec digits. Every range test uses the
                // absolute value rounded to 3 decimals.
                if (Math.Round(Math.Abs(Valeur), 3) >= 0 && Math.Round(Math.Abs(Valeur), 3) < 1)
                {
                    return Convert.ToString(Math.Round(Valeur, prec)) + " ";
                }
                else if (Math.Round(Math.Abs(Valeur), 3) >= 1 && Math.Round(Math.Abs(Valeur), 3) < 1000)
                {
                    switch (prec)
                    {
                        case 0:
                            // With prec 0 the integer part is padded to three digits. For example
                            // 7 gives "007 ".
                            return String.Format("{0:000}", Math.Round(Valeur, 2)) + " ";
                        case 1:
                            return String.Format("{0:##0.0}", Math.Round(Valeur, 2)) + " ";
                        case 2:
                            return String.Format("{0:##0.00}", Math.Round(Valeur, 2)) + " ";
                        case 3:
                            return String.Format("{0:##0.000}", Math.Round(Valeur, 3)) + " ";
                        default:
                            // A precision above 3 falls back to the default float text, without
                            // the trailing space.
                            return Valeur.ToString();
                    }
                }
                else if ((Math.Round(Math.Abs(Valeur), 3) >= Math.Pow(10, 3)) && (Math.Round(Math.Abs(Valeur), 3) < Math.Pow(10, 8)))
                {
                    // Values from 1000 upward are divided by 1000 and marked "k". The branches are
                    // tested in order, so the first range that matches is used.
                    return String.Format("{0:## ##0.000}", Math.Round(Valeur / Math.Pow(10, 3), 3)) + "k";
                }
                else if ((Math.Round(Math.Abs(Valeur), 3) >= Math.Pow(10, 6)) && (Math.Round(Math.Abs(Valeur), 3) < Math.Pow(10, 11)))
                {
                    return String.Format("{0:## ##0.000}", Math.Round(Valeur / (Math.Pow(10, 6)), 3)) + "M";
                }
                else if ((Math.Round(Math.Abs(Valeur), 3) >= Math.Pow(10, 9)) && (Math.Round(Math.Abs(Valeur), 3) < Math.Pow(10, 14)))
                {
                    return String.Format("{0:## ##0.000}", Math.Round(Valeur / Math.Pow(10, 9), 3)) + "G";
                }
                else if ((Math.Round(Math.Abs(Valeur), 3) >= Math.Pow(10, 12)) && (Math.Round(Math.Abs(Valeur), 3) < Math.Pow(10, 17)))
                {
                    return String.Format("{0:## ##0.000}", Math.Round(Valeur / Math.Pow(10, 12), 3)) + "T";
                }
                else if ((Math.Round(Math.Abs(Valeur), 3) >= Math.Pow(10, 15)))
                {
                    return Valeur.ToString().Substring(1, 8) + " " + Valeur.ToString().Substring(Valeur.ToString().Length - 4, Valeur.ToString().Length);
                }
                else
                {
                    return Valeur.ToString();
                }
            }
            catch
            {
                // Any formatting failure falls back to the plain float text.
                return Valeur.ToString();
            }
        }
    }
}
