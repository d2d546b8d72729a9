using System;
using System.Security.Cryptography.X509Certificates;

namespace LibTLS.Tools
{
    /// <summary>
    /// Informations lues dans le certificat de la carte du PS.
    /// </summary>
    public static class Certificat
    {
        /// <summary>
        /// Organisme émetteur : le O= de l'émetteur du certificat.
        /// </summary>
        public static string GetEmetteur(X509Certificate2 cert)
        {
            return LireComposant(cert.Issuer, "O");
        }

        /// <summary>
        /// Type de carte : le OU= du sujet du certificat (par exemple CPS).
        /// </summary>
        public static string GetTypeCarte(X509Certificate2 cert)
        {
            return LireComposant(cert.Subject, "OU");
        }

        /// <summary>
        /// Valeur du composant cle= d'un nom distinctif (le dernier s'il y en a plusieurs).
        /// </summary>
        internal static string LireComposant(string nom, string cle)
        {
            string valeur = "";
            foreach (string composant in nom.Split(new char[] { ',', '+' }))
            {
                String[] temp = composant.Trim().Split(new char[] { '=' });
                if (temp.Length == 2 && temp[0].Equals(cle))
                    valeur = temp[1];
            }
            return valeur;
        }
    }
}
