using System;
using System.Linq;
using JALTELIO.Base;

namespace JALTELIO.Communication.ValueEncoders
{
    /// <summary>
    /// Værdi konvertering fra 0.0.0.0 til byte[] = {0,0,0,0} og tilbage
    /// Brug ikke konvertering hvis 0.0.0.0 skal konverteres til 255.255.255.255
    /// altså når 0 på userdefined propria svarer til 0xffffffff (255.255.255.255)
    /// </summary>
    internal static class U32_IP_Encoder
    {
        /// <summary>
        /// Tjekker om "001.002.003.004" har 4 dele og om hver del kan konverteres til en byte
        /// </summary>
        /// <param name="stringForCheck">En String som ser ud som en IP adresse</param>
        /// <returns>Sandt hvis det er konverterbart </returns>
        internal static bool IsOkay(string stringForCheck)
        {
            // Returns false for null, empty, or anything Encode rejects. Exceptions from Encode
            // never leave this method.
            try
            {
                if (String.IsNullOrEmpty(stringForCheck))
                    return false;
                try
                {
                    Encode(stringForCheck); // Prøver at konvertere til bytes og fejler metoden, fejler tjekket, fejler med false
                }
                catch
                {
                    return false;
                } //Ingen fejl er der ingen problemer og medaddelser videre oppe i stakken
                return true; // Det er en godkendt IP, da parseringen er sket xx.xx.xx.xx bytefor byte
            }
            catch (Exception exception)
            {
                throw new Exception(LogMessageTool.ToFuncErrorText(exception, typeof(U32_IP_Encoder).ToString(), "IsOkay"));
            }
        }

        /// <summary>
        /// Konverter "XXX.XXX.XXX.XXX" til byte[]
        /// </summary>
        internal static byte[] Encode(string ip_XXX_XXX_XXX_XXX)
        {
            try
            {
                string[] splitstrings = ip_XXX_XXX_XXX_XXX.Split('.');

                // Exactly four parts; "1.2.3" and "1.2.3.4.5" are both rejected.
                if (splitstrings.Count() != 4)
                    throw new Exception("IP must be formated xxx.xxx.xxx.xxx but is " + ip_XXX_XXX_XXX_XXX.ToString());

                return splitstrings.Select(value => byte.Parse(value)).ToArray();
            }
            catch (Exception exception)
            {
                // Every failure surfaces as a plain Exception carrying LogMessageTool text, not as
                // the original exception type.
                throw new Exception(LogMessageTool.ToFuncErrorText(exception, typeof(U32_IP_Encoder).ToString(), "Encode"));
            }
        }


        /// <summary>
        /// Konverter byte[] til "XXX.XXX.XXX.XXX" 
        /// </summary>
        /// <param name="data">4 bytes</param>
        /// <returns>en ip i korrekt skrivemåde</returns>
        internal static string Decode(byte[] data)
        {
            try
            {
                if (data == null || data.Count() != 4)
                    throw new Exception("Must be 4 bytes");

                return string.Format("{0}.{1}.{2}.{3}", data[0], data[1], data[2], data[3]);
            }
            catch (Exception exception)
            {
                throw new Exception(LogMessageTool.ToFuncErrorText(exception, typeof(U32_IP_Encoder).ToString(), "Decode"));
            }
        }
    }
}
