/*
 * Turns the hardware data in Context.DonneesMateriel into a pass or fail result with a message for
 * processor speed, memory, free disk space, Windows version, system drive and screen size. Each
 * check is a property worked out again on every read from the shared data, so it reflects changes
 * made to that data elsewhere. A check gives true with its OK text, false with its FAIL text when
 * the value is below the limit, and false with its ERROR text when the value is missing or reading
 * it throws. The disk space check gives true on every read.
 */
using System.Windows;

using ParametrageZALMETIX5.Common;
using ParametrageZALMETIX5.ViewModels.MVM;

namespace ParametrageZALMETIX5.ViewModels
{
    /// <summary>
    /// Création le 15/02/2012
    /// </summary>
    public class PanMaterielViewModel
    {
        #region Messages de vérifications

        private static string TEXT_PROCESSEUR_OK = "Votre processeur a une fréquence de fonctionnement suffisante.";
        private static string TEXT_PROCESSEUR_FAIL = "Votre processeur doit avoir une fréquence de fonctionnement supérieure à 1 GHz.";
        private static string TEXT_PROCESSEUR_ERROR = "Votre processeur n'a pas pu être analysé.";

        private static string TEXT_RAM_OK = "Votre mémoire vive est suffisante.";
        private static string TEXT_RAM_FAIL = "Votre mémoire vive doit être supérieure ou égale à 1 Go.";
        private static string TEXT_RAM_ERROR = "Votre RAM n'a pas pu être analysée.";

        private static string TEXT_PLACEHDD_OK = "Votre disque dur dispose de suffisamment d'espace libre.";
        private static string TEXT_PLACEHDD_FAIL = "Votre disque dur doit avoir au moins 5 Go d'espace libre.";
        private static string TEXT_PLACEHDD_ERROR = "La place libre sur votre disque dur n'a pas pu être analysée.";

        private static string TEXT_SYSTEMVERSION_OK = "Votre version de Windows est compatible.";
        private static string TEXT_SYSTEMVERSION_FAIL = "Votre version de Windows est trop ancienne. ZALMETIX requiert Windows Vista ou supérieur.";
        private static string TEXT_SYSTEMVERSION_ERROR = "La version de votre système d'exploitation n'a pas pu être analysée.";

        private static string TEXT_SYSTEMDIRECTORY_OK = "Votre Windows est correctement installé.";
        private static string TEXT_SYSTEMDIRECTORY_FAIL = "Votre Windows est installé anormalement. Il devrait se trouver dans C:\\WINDOWS\\";
        private static string TEXT_SYSTEMDIRECTORY_ERROR = "Le disque d'installation de votre Windows n'a pas pu être vérifié.";

        private static string TEXT_DEFINITION_OK = "La définition de votre écran est suffisante.";
        private static string TEXT_DEFINITION_FAIL = "Votre écran doit avoir une définition minimale de 1024 x 768.";
        private static string TEXT_DEFINITION_ERROR = "Votre définition d'écran n'a pas pu être vérifiée.";

        #endregion

        #region Propriétés

        /// <summary>
        /// Retourne la place libre sur l'unité C:
        /// </summary>
        public string PlaceDisqueC
        {
            // Returns the PlaceLibre of the first disk whose trimmed letter is exactly "C:",
            // matched case-sensitively. A null disk list or no such disk gives the empty string.
            get
            {
                if (Context.DonneesMateriel.Disques != null)
                {
                    foreach (var disque in Context.DonneesMateriel.Disques)
                    {
                        if (disque.LettreDisque.Trim().Equals("C:"))
                        {
                            return disque.PlaceLibre;
                        }
                    }
                }
                return string.Empty;
            }
        }

        public Materiel MaterielData
        {
            // Returns the shared object itself, so every check below reads its current values.
            get { return Context.DonneesMateriel; }
        }




        public Tuple<bool, string> IsProcesseurOK
        {
            get
            {
                try
                {
                    // The speed is parsed with the current culture and must be strictly above
                    // 1000: "2400" passes, "1000" fails, and text that does not parse ends in the
                    // catch with the ERROR text.
                    if (!string.IsNullOrEmpty(MaterielData.ProcesseurClockSpeed))
                    {
                        if (double.Parse(MaterielData.ProcesseurClockSpeed) > 1000d)
                        {
                            return new Tuple<bool, string>(true, TEXT_PROCESSEUR_OK);
                        }
                        else
                        {
                            return new Tuple<bool, string>(false, TEXT_PROCESSEUR_FAIL);
                        }
                    }
                    else
                    {
                        return new Tuple<bool, string>(false, TEXT_PROCESSEUR_ERROR);
                    }
                }
                catch
                {
                    return new Tuple<bool, string>(false, TEXT_PROCESSEUR_ERROR);
                }
            }
        }

        public Tuple<bool, string> IsRAMOK
        {
            get
            {
                try
                {
                    if (!string.IsNullOrEmpty(MaterielData.RAM))
                    {
                        // A value such as "3.5 Go" or "512 Mo" is brought back to Go from its unit,
                        // and '.' is replaced by ',' for a French decimal separator. On a culture
                        // that uses '.' as the decimal separator the parse can fail or give the
                        // wrong number.
                        string[] ram = MaterielData.RAM.Trim().Split(' ');
                        // Worked cases: "4 Go" gives unit index 3 and factor 1024^0 = 1, so 4 >= 1
                        // passes. "512 Mo" gives index 2 and factor 1/1024, so 0.5 fails, while
                        // "1024 Mo" gives exactly 1 and passes. A unit not in the list, in another
                        // letter case, or a value with no unit gives index -1 and factor 1024^-4,
                        // so it fails with the FAIL text rather than ERROR.
                        if (double.Parse(ram[0].Replace('.', ',')) * System.Math.Pow(1024, System.Array.IndexOf(new[] { "Oct", "Ko", "Mo", "Go", "To" }, ram[ram.Length - 1]) - 3) >= 1d)
                        {
                            return new Tuple<bool, string>(true, TEXT_RAM_OK);
                        }
                        else
                        {
                            return new Tuple<bool, string>(false, TEXT_RAM_FAIL);
                        }
                    }
                    else
                    {
                        return new Tuple<bool, string>(false, TEXT_RAM_ERROR);
                    }
                }
                catch
                {
                    return new Tuple<bool, string>(false, TEXT_RAM_ERROR);
                }
            }
        }

        public Tuple<bool, string> IsPlaceHDDOK
        {
            // Passes on every read without looking at MaterielData; PlaceDisqueC plays no part in
            // this result.
            get
            {
                /* 
                 * ANA-93 : nous n'utilisons plus le disque C: pour sauvegarder nos fichiers qui emprisonnent beaucoup d'espace,
                 * cette vérification est caduque !
                 */
                return new Tuple<bool, string>(true, TEXT_PLACEHDD_OK);
            }
        }

        public Tuple<bool, string> IsSystemOK
        {
            get
            {
                try
                {
                    if (!string.IsNullOrEmpty(MaterielData.SystemVersion))
                    {
                        // Only the number before the first dot counts, and it must be above 5:
                        // "6.1.7601" passes, "5.1.2600" fails, and a non-numeric first part
                        // reaches the catch.
                        if (int.Parse(MaterielData.SystemVersion.Trim().Split('.')[0]) > 5)
                        {
                            return new Tuple<bool, string>(true, TEXT_SYSTEMVERSION_OK);
                        }
                        else
                        {
                            return new Tuple<bool, string>(false, TEXT_SYSTEMVERSION_FAIL);
                        }
                    }
                    else
                    {
                        return new Tuple<bool, string>(false, TEXT_SYSTEMVERSION_ERROR);
                    }
                }
                catch
                {
                    return new Tuple<bool, string>(false, TEXT_SYSTEMVERSION_ERROR);
                }
            }
        }

        public Tuple<bool, string> IsSystemDirectoryOK
        {
            get
            {
                try
                {
                    if (!string.IsNullOrEmpty(MaterielData.SystemDirectory))
                    {
                        // Only the first character is tested, after trimming and ignoring case:
                        // "C:\Windows" and "c:\winnt" pass, "D:\Windows" fails, and the rest of
                        // the path is not compared.
                        if (MaterielData.SystemDirectory.Trim().ToLower().StartsWith("c"))
                        {
                            return new Tuple<bool, string>(true, TEXT_SYSTEMDIRECTORY_OK);
                        }
                        else
                        {
                            return new Tuple<bool, string>(false, TEXT_SYSTEMDIRECTORY_FAIL);
                        }
                    }
                    else
                    {
                        return new Tuple<bool, string>(false, TEXT_SYSTEMDIRECTORY_ERROR);
                    }
                }
                catch
                {
                    return new Tuple<bool, string>(false, TEXT_SYSTEMDIRECTORY_ERROR);
                }
            }
        }

        public Tuple<bool, string> IsDefinitionOK
        {
            get
            {
                try
                {
                    // A zero in either dimension is treated as unread and gives the ERROR text
                    // before any comparison.
                    if (MaterielData.DefinitionVerticale != 0 && MaterielData.DefinitionHorizontale != 0)
                    {
                        // Both sides must reach the minimum: 1280x1024 passes, but 1280x720 fails
                        // because 720 is below 768.
                        if (MaterielData.DefinitionVerticale >= 768 && MaterielData.DefinitionHorizontale >= 1024)
                        {
                            return new Tuple<bool, string>(true, TEXT_DEFINITION_OK);
                        }
                        else
                        {
                            return new Tuple<bool, string>(false, TEXT_DEFINITION_FAIL);
                        }
                    }
                    else
                    {
                        return new Tuple<bool, string>(false, TEXT_DEFINITION_ERROR);
                    }
                }
                catch
                {
                    // Any exception while reading MaterielData, such as a null
                    // Context.DonneesMateriel, ends here; the other checks handle it the same way.
                    return new Tuple<bool, string>(false, TEXT_DEFINITION_ERROR);
                }
            }
        }

        #endregion
    }
}
