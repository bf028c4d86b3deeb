/*
 * Holds fixed tables and values used across the program: a product tag table, one map per device
 * family, measure page indices, window heights and a synchronisation error message. Every table is
 * a two-dimensional ushort array with three values per row.
 */
namespace SETLINE
{
    /// <summary>
    /// In each Map_ array the third value is 0 or 40 in every row. Within the runs marked conso
    /// matière, each first value equals the previous row's first value plus its second value. For
    /// example, in Map_TELIS 174+52=226, continuing up to 538, whose row adds 32. The disti values
    /// 1100 and 6118 of Tag_produit also appear as first values in several maps.
    /// </summary>
    public class Constantes
    {
        /// <summary>
        /// Matches the eight rows of Tag_produit, so adding or removing a row there means changing
        /// this count.
        /// </summary>
        public const byte NB_CODE_PROD = 8;

        // synoptique | disti | codes produits
        public static ushort[,] Tag_produit = 
            new ushort[,]{ {32,1100,10},{65,1100,10},{67,1100,10},
                           {93,6118,10},{94,6118,10},{95,6118,10},
                           {96,31,5},{97,6118,10}};

        // TELIS
        public static ushort[,] Map_TELIS = 
            new ushort[,]{ {18,5,0},{23,1,0},{24,45,0},      {99,50,0},      {149,25,0}, // INFO_BASIQUES
                           {174,52,0},{226,52,0},{278,52,0},{330,52,0}, {382,52,0},{434,52,0},{486,52,0},{538,32,0},//conso matière
                           {6000,50,40},{6050,37,40},{6118,50,0}};// LIGNE_PROd

        // EOLIS
        public static ushort[,] Map_EOLIS =
            new ushort[,]{ {18,5,0},{23,1,0},{24,49,0}, {99,50,0}, {149,24,0}, {6000,50,40},{6050,37,40},{6118,50,0},
                           {173,1,0},//conso matière
                           {174,52,0},{226,52,0},{278,52,0},{330,52,0}, {382,52,0},{434,52,0},{486,52,0},{538,32,0},
                           {4018,1,0},//conso matière PU
                           {4019,52,0},{4071,52,0},{4123,52,0},{4175,52,0}, {4227,52,0},{4279,52,0},{4331,52,0},{4383,32,0} };

        // WK
        public static ushort[,] Map_WK =
            new ushort[,]{ {303,6,0},{309,1,0},{99,22,0},{310,50,0},{360,12,0},   {1100,50,0},{1200,50,40},{1250,50,40},{1300,50,40},{1350,47,40}};

        // XALIS --> 80 KB
        public static ushort[,] Map_XALIS =
            new ushort[,]{ {22,5,0},{27,1,0},{28,50,0},{78,44,0},{172,2,0},{174,52,0},{226,52,0},{278,52,0},{330,52,0},{382,52,0},{434,52,0},{486,52,0},{538,32,0},{6000,50,40},{6050,11,40},{6100,50,0}};

        // TELIS 6
        public static ushort[,] Map_TELIS6 =
            new ushort[,]{ {50,8,0},{57,1,0},{58,50,0},{108,50,0},{158,14,0},{1100,50,0},{1200,50,40},{1250,50,40},{1300,50,40},{1350,48,40}};
     
        // AK (40)
        public static ushort[,] Map_AK =
            new ushort[,] {{87,4,0},{82,1,0},{6,50,0},{56,25,0},{99,1,0},/*conso matiere*/ {100,52,0},{152,52,0},{204,52,0},{256,52,0},{308,52,0},{360,52,0},{412,52,0},{464,32,0}};

        // EOLIS0040
        public static ushort[,] Map_EOLIS0040 = 
            new ushort[,] { {18,5,0},{23,1,0},{6118,50,0}  };

        // GKD
        public static ushort[,] Map_GKD =
            new ushort[,] { {18,5,0},{23,1,0},{24,3,0},{47,1,0},{65,4,0},{6000,50,40},{6050,37,40},{6118,50,0}  };

        // XLINE
        public static ushort[,] Map_XLINE = 
            new ushort[,] { {30,4,0},{0,0,0},{37,4,0},{45,1,0},                {50,50,0},{100,50,0},{150,50,0},{200,50,0},{250,40,0}, // donnees variables sur ligne
                            {1030,50,0},{1193,16,0},{1186,1,0},{1181,28,0},{1463,6,0},{1189,8,0},{1181,18,0} }; //ligne de production graine

        // AK: status images (imageList3: 0 synchro, 1 offline), measure pages, window heights
        public enum STATUS { ONLINE = 0, OFFLINE = 1 }
        /// <summary>
        /// Consecutive values from 0 to 3 with no gaps, one per measure page.
        /// </summary>
        public const byte MESURE_ENTREE = 0, MESURE_SORTIE = 1, MESURE_SA = 2, MESURE_RELAIS = 3;
        /// <summary>
        /// Hauteur_reduite is 40 larger than Basse_hauteur (345 against 305).
        /// </summary>
        public const int Hauteur_reduite = 345, Basse_hauteur = 305;

        /// <summary>
        /// User-facing French message saying data synchronisation failed and that the data shown
        /// may be incomplete and cause display errors. The \r\n puts the second sentence on its own
        /// line.
        /// </summary>
        public static string Erreur_synchro = "Erreur dans la synchronisation des données.\r\nLes données affichées peuvent être incomplètes et déclencher des erreurs d'affichage.";
    }
}
