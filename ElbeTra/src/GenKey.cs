using System;

namespace ElbeTra
{
    public class GenKey
    {
        public GenKey()
        {
        }


        // getCodePap2() - Riceve il nome del proprietario e genera la corrispondente stringa di controllo
        // - ownername - nome dell'utilizzatore del programma
        public static String getCodePap2(String ownername)
        {
            char[] tmpCDUI ;
            int codicePap2;
            try
            {
                // Any exception from the helpers, including an empty or null name, returns this
                // message instead of a code, so callers get a string either way.
                tmpCDUI = createCDUI(ownername);
                codicePap2=createCodePap2(tmpCDUI);
            }
            catch(Exception)
            {
                return "Owner Name is not valid" ;
            }
            // The value is at most 65535, so the "00000" format always yields exactly five digits
            // (3719 -> "03719").
            String codicePap2Str = codicePap2.ToString("00000");
            return codicePap2Str;
        }



        private static char[] createCDUI(String ownername)
        {
            // --> Se la stringa e' vuota --> errore nome non valido
            if (ownername.Length < 1)
                throw new Exception();

            // --> Inizializzo CDUI
            char[] CDUI=new char[0];
            
            // --> Se la stringa ha 10 elementi o meno
            //     --> Uso l'intera stringa
            if (ownername.Length <= 10)
                CDUI = ownername.ToCharArray() ;

            // --> Se la stringa ha piu' di 10 elementi
            //     --> Prendo i primi 5 e gli ultimi 5 da sinistra a destra
            if (ownername.Length > 10)
            {
                char[] tmp=ownername.ToCharArray();
                // Only the first five and last five characters count, so long names that share
                // both ends get the same code.
                CDUI = new char[10];
                for ( int ctr = 0; ctr < 5; ctr++)
                    CDUI[ctr] = tmp[ctr] ;
                for (int ctr = 0; ctr < 5; ctr++)
                    CDUI[CDUI.Length - 1 - ctr] =tmp[tmp.Length-1-ctr] ;
            }

            return CDUI;
        }


        // Prende una stringa di massimo 10 caratteri e produce un intero a 5 cifre.
        private static int createCodePap2(char[] CDUI)
        {
            // --> Converto l'array di char in un array di interi (ASCII Codes)
            int[] CDUIelABYTE = new int[CDUI.Length];
            for (int ctr = 0; ctr < CDUI.Length; ctr++)
                CDUIelABYTE[ctr] = CDUI[ctr];

              
            // --> Calcolo di codicePap2
            int tmpcodicePap2 = 0;
            for (int ctr = 0; ctr < CDUIelABYTE.Length; ctr++)
            {
                // Each character adds four times its UTF-16 value, every character after the first
                // adds 3192, and each adds its index plus one. For "AB": 65*4+1 = 261, then
                // 261+66*4+3192+1+1 = 3719.
                tmpcodicePap2 += (CDUIelABYTE[ctr]) * 4;
                if (ctr != 0) tmpcodicePap2 += 3192;
                tmpcodicePap2 = tmpcodicePap2 + ctr;
                tmpcodicePap2 += 1;
            }
            // This keeps the low 16 bits (0..65535). Ten characters cannot overflow an int before
            // the mask.
            tmpcodicePap2 = tmpcodicePap2 & 65535; // -> tmpcodicePap2 mod 65536



            return tmpcodicePap2;
        }

    }
}
