/*
 * Exposes the library to callers as flat functions that return CodeErreurTLS values instead of
 * throwing. Every function runs its work inside try/catch, traces any caught exception with
 * TraceTLS.TraceExc and maps it to a code: an ExceptionsTLS gives its own CodeErreur, a
 * LibCPS.ExceptionCPS (where caught) gives its code cast through Int16, and anything else gives a
 * generic code. Entite objects act as handles: TLS_AllouerEntite creates them, the property
 * functions fill and read them, the teleservice wrappers consume them and return new ones through
 * out parameters, and TLS_LibererEntite releases them. Text goes back to the caller by copying it
 * into a caller-supplied buffer with Outils.CopyStringToPtr, bounded by the buffer size given.
 */
using System;
using LibTLS.Tools;
using LibTLS.Trace_Exception;
using LibTLS.TeleServices.DMT;
using LibTLS.TeleServices.HR;
using LibTLS.TeleServices.AAT;
using LibTLS.TeleServices.ADR;

namespace LibTLS.DLL
{
    /// <summary>
    /// Stateless wrapper layer; any state lives in Lib, AS, the Entite objects and the teleservice
    /// classes it calls.
    /// </summary>
    public static class FctExportees
    {
        /// <summary>
        /// Loads the library through Lib.Chargement using the settings carried in props;
        /// TLS_TermLIB is the matching call that unloads it.
        /// </summary>
        public static CodeErreurTLS TLS_InitLIB(Entite props)
        {
            try
            {
                // The ExceptionsTLS clause must stay before the general Exception clause so that
                // library errors keep their specific code instead of collapsing to ERR_INCONNUE.
                Lib.Chargement(props);
            }
            catch (ExceptionsTLS e)
            {
                TraceTLS.TraceExc(e);
                return e.CodeErreur;
            }
            catch (Exception e)
            {
                TraceTLS.TraceExc(e);
                return CodeErreurTLS.ERR_INCONNUE;
            }

            return CodeErreurTLS.SUCCES;
        }

        public static CodeErreurTLS TLS_TermLIB()
        {
            try
            {
                Lib.Dechargement();
            }
            catch (ExceptionsTLS e)
            {
                TraceTLS.TraceExc(e);
                return e.CodeErreur;
            }
            catch (Exception e)
            {
                TraceTLS.TraceExc(e);
                return CodeErreurTLS.ERR_INCONNUE;
            }
            return CodeErreurTLS.SUCCES;
        }

        /// <summary>
        /// Positive codes are looked up as LibCPS error codes and zero or negative codes as
        /// CodeErreurTLS values. For example, 5 becomes (UInt16)5 and is passed to
        /// ExceptionCPS.GetLibelle, while -3 is passed to ExceptionsTLS.GetLibelle as
        /// (CodeErreurTLS)(-3).
        /// </summary>
        public static CodeErreurTLS TLS_GetLibelleErreur(Int16 code, IntPtr buf, Int32 tailleBuf)
        {
            try
            {
                // The buffer is cleared first, so if the lookup throws, the caller finds an empty
                // string rather than earlier contents.
                Outils.CopyStringToPtr("", buf, tailleBuf);
                string msg;

                if (code > 0)
                    msg = LibCPS.ExceptionCPS.GetLibelle((LibCPS.CodeErreurCPS)(UInt16)code);
                else
                    msg = ExceptionsTLS.GetLibelle((CodeErreurTLS)code);

                Outils.CopyStringToPtr(msg, buf, tailleBuf);
            }
            catch (ExceptionsTLS e)
            {
                TraceTLS.TraceExc(e);
                return e.CodeErreur;
            }
            catch (Exception e)
            {
                TraceTLS.TraceExc(e);
                return CodeErreurTLS.ERR_INCONNUE;
            }
            return CodeErreurTLS.SUCCES;
        }

        public static CodeErreurTLS TLS_GetVersionDLL(IntPtr buf, Int32 tailleBuf)
        {
            try
            {
                // Cleared before the lookup for the same reason as in TLS_GetLibelleErreur.
                Outils.CopyStringToPtr("", buf, tailleBuf);
                string msg = VersionDLL.GetVersionDLL();
                Outils.CopyStringToPtr(msg, buf, tailleBuf);
            }
            catch (ExceptionsTLS e)
            {
                TraceTLS.TraceExc(e);
                return e.CodeErreur;
            }
            catch (Exception e)
            {
                TraceTLS.TraceExc(e);
                return CodeErreurTLS.ERR_INCONNUE;
            }
            return CodeErreurTLS.SUCCES;
        }

        /// <summary>
        /// The handle is set to null before anything can fail, so a caller that gets ERR_MEMOIRE
        /// never sees a partly built object. Any exception from the constructor is reported as
        /// ERR_MEMOIRE.
        /// </summary>
        public static CodeErreurTLS TLS_AllouerEntite(out Entite handle)
        {
            handle = null;
            try
            {
                handle = new Entite();
            }
            catch (Exception e)
            {
                TraceTLS.TraceExc(e);
                return CodeErreurTLS.ERR_MEMOIRE;
            }
            return CodeErreurTLS.SUCCES;
        }

        /// <summary>
        /// recursif is passed straight to Entite.LibererEntite. Unlike the other wrappers, an
        /// unexpected exception here is reported as ERR_MEMOIRE rather than ERR_INCONNUE.
        /// </summary>
        public static CodeErreurTLS TLS_LibererEntite(Entite handle, bool recursif)
        {
            try
            {
                Entite.LibererEntite(handle, recursif);
            }
            catch (ExceptionsTLS e)
            {
                TraceTLS.TraceExc(e);
                return e.CodeErreur;
            }
            catch (Exception e)
            {
                TraceTLS.TraceExc(e);
                return CodeErreurTLS.ERR_MEMOIRE;
            }
            return CodeErreurTLS.SUCCES;
        }

        /// <summary>
        /// tailleBuf is in/out. On entry it is the size of buf; on return it is the size needed for
        /// the whole dump, text length plus one for the terminator. If the buffer is too small, the
        /// status is still SUCCES, so callers compare the returned size with what they passed. A
        /// null handle throws here and comes back as ERR_INCONNUE.
        /// </summary>
        public static CodeErreurTLS TLS_DumpEntite(Entite handle, IntPtr buf, ref Int32 tailleBuf)
        {
            try
            {
                string msg = handle.ToStringMinimum();
                // The caller's size is kept aside because tailleBuf is overwritten on the next
                // line, yet the copy must still be bounded by the real buffer size.
                Int32 dumpTailleBuf = tailleBuf;
                // Worked example: a dump "abc" with a 2-byte buffer sets tailleBuf to 4 while the
                // copy is limited to 2. Because tailleBuf is a ref parameter, the caller already
                // sees 4 even if the copy then throws.
                tailleBuf = msg.Length + 1;
                Outils.CopyStringToPtr(msg, buf, dumpTailleBuf);
            }
            catch (ExceptionsTLS e)
            {
                TraceTLS.TraceExc(e);
                return e.CodeErreur;
            }
            catch (Exception e)
            {
                TraceTLS.TraceExc(e);
                return CodeErreurTLS.ERR_INCONNUE;
            }
            return CodeErreurTLS.SUCCES;
        }

        /// <summary>
        /// Uses the same size protocol as TLS_DumpEntite, applied to the text from ListeProprietes.
        /// </summary>
        public static CodeErreurTLS TLS_LstProp(Entite handle, IntPtr buf, ref Int32 tailleBuf)
        {
            try
            {
                string msg = handle.ListeProprietes;
                Int32 dumpTailleBuf = tailleBuf;
                tailleBuf = msg.Length + 1;
                Outils.CopyStringToPtr(msg, buf, dumpTailleBuf);
            }
            catch (ExceptionsTLS e)
            {
                TraceTLS.TraceExc(e);
                return e.CodeErreur;
            }
            catch (Exception e)
            {
                TraceTLS.TraceExc(e);
                return CodeErreurTLS.ERR_INCONNUE;
            }
            return CodeErreurTLS.SUCCES;
        }

        /// <summary>
        /// A key whose string value is null leaves the buffer holding the empty string written
        /// first, and the call still returns SUCCES.
        /// </summary>
        public static CodeErreurTLS TLS_GetProp(Entite handle, string cle, IntPtr buf, Int32 tailleBuf)
        {
            try
            {
                Outils.CopyStringToPtr("", buf, tailleBuf);
                String val = handle.GetProp<String>(cle);
                if (val != null)
                    Outils.CopyStringToPtr(val, buf, tailleBuf);
            }
            catch (ExceptionsTLS e)
            {
                TraceTLS.TraceExc(e);
                return e.CodeErreur;
            }
            catch (Exception e)
            {
                TraceTLS.TraceExc(e);
                return CodeErreurTLS.ERR_INCONNUE;
            }
            return CodeErreurTLS.SUCCES;
        }

        /// <summary>
        /// Same as TLS_GetProp, except that defaut is handed to GetProp as the fallback value for
        /// the key.
        /// </summary>
        public static CodeErreurTLS TLS_GetPropDefaut(Entite handle, string cle, IntPtr buf, Int32 tailleBuf, string defaut)
        {
            try
            {
                Outils.CopyStringToPtr("", buf, tailleBuf);
                String val = handle.GetProp<String>(cle, defaut);
                if (val != null)
                    Outils.CopyStringToPtr(val, buf, tailleBuf);
            }
            catch (ExceptionsTLS e)
            {
                TraceTLS.TraceExc(e);
                return e.CodeErreur;
            }
            catch (Exception e)
            {
                TraceTLS.TraceExc(e);
                return CodeErreurTLS.ERR_INCONNUE;
            }
            return CodeErreurTLS.SUCCES;
        }

        /// <summary>
        /// estUnHandle is reset before the try, so it reads false whenever an error code is
        /// returned. Otherwise it is true only when the raw stored value is an Entite, which lets
        /// the caller know to treat the value as a handle. The string form is copied either way.
        /// </summary>
        public static CodeErreurTLS TLS_GetPropHandle(Entite handle, string cle, IntPtr buf, Int32 tailleBuf, out bool estUnHandle)
        {
            estUnHandle = false;
            try
            {
                Outils.CopyStringToPtr("", buf, tailleBuf);
                String val = handle.GetProp<String>(cle);
                estUnHandle = (handle.GetProp(cle) is Entite);
                if (val != null)
                    Outils.CopyStringToPtr(val, buf, tailleBuf);
            }
            catch (ExceptionsTLS e)
            {
                TraceTLS.TraceExc(e);
                return e.CodeErreur;
            }
            catch (Exception e)
            {
                TraceTLS.TraceExc(e);
                return CodeErreurTLS.ERR_INCONNUE;
            }
            return CodeErreurTLS.SUCCES;
        }

        /// <summary>
        /// Stores a string value; TLS_SetPropHandle below stores an Entite under the key instead,
        /// which TLS_GetPropHandle later reports through estUnHandle.
        /// </summary>
        public static CodeErreurTLS TLS_SetProp(Entite handle, string cle, string val)
        {
            try
            {
                handle.SetProp(cle, val);
            }
            catch (ExceptionsTLS e)
            {
                TraceTLS.TraceExc(e);
                return e.CodeErreur;
            }
            catch (Exception e)
            {
                TraceTLS.TraceExc(e);
                return CodeErreurTLS.ERR_INCONNUE;
            }
            return CodeErreurTLS.SUCCES;
        }

        public static CodeErreurTLS TLS_SetPropHandle(Entite handle, string cle, Entite val)
        {
            try
            {
                handle.SetProp(cle, val);
            }
            catch (ExceptionsTLS e)
            {
                TraceTLS.TraceExc(e);
                return e.CodeErreur;
            }
            catch (Exception e)
            {
                TraceTLS.TraceExc(e);
                return CodeErreurTLS.ERR_INCONNUE;
            }
            return CodeErreurTLS.SUCCES;
        }

        /// <summary>
        /// A LibCPS.ExceptionCPS code is cast through Int16 into the CodeErreurTLS range. When that
        /// code is positive, TLS_GetLibelleErreur later resolves its text through LibCPS.
        /// </summary>
        public static CodeErreurTLS TLS_OuvrirSessionAS(Entite infosAS)
        {
            try
            {
                AS.OuvrirSession(infosAS);
            }
            catch (LibCPS.ExceptionCPS e)
            {
                TraceTLS.TraceExc(e);
                return (CodeErreurTLS)(Int16)e.CodeErreur;
            }
            catch (ExceptionsTLS e)
            {
                TraceTLS.TraceExc(e);
                return e.CodeErreur;
            }
            catch (Exception e)
            {
                TraceTLS.TraceExc(e);
                return CodeErreurTLS.ERR_INCONNUE;
            }
            return CodeErreurTLS.SUCCES;
        }

        #region DMT

        /// <summary>
        /// The teleservice's result carries a "code" entry only when it reports an error. In that
        /// case the wrapper returns an error code, but resultat stays assigned, so the caller still
        /// gets the returned entity to inspect.
        /// </summary>
        public static CodeErreurTLS DMT_Declarer(Entite infosVitale, out Entite resultat)
        {
            resultat = null;
            try
            {
                resultat = LibTLS.TeleServices.DMT.DMT_Declarer.Lancer(infosVitale);
                // The else belongs to the inner if. Any "code" present therefore raises an error:
                // ERR_PSDP_SIRAM_80 only for the exact value "siram_80", and ERR_CPX_TLS_INCONNUE
                // for every other value. These throws are caught by the ExceptionsTLS clause
                // below.
                if (resultat.Contient("code"))
                    if (resultat["code"].Equals("siram_80"))
                        throw new ExceptionsTLS(CodeErreurTLS.ERR_PSDP_SIRAM_80);
                    else
                        throw new ExceptionsTLS(CodeErreurTLS.ERR_CPX_TLS_INCONNUE);
            }
            catch (LibCPS.ExceptionCPS e)
            {
                TraceTLS.TraceExc(e);
                return (CodeErreurTLS)(Int16)e.CodeErreur;
            }
            catch (ExceptionsTLS e)
            {
                TraceTLS.TraceExc(e);
                return e.CodeErreur;
            }
            catch (Exception e)
            {
                TraceTLS.TraceExc(e);
                return CodeErreurTLS.ERR_INCONNUE;
            }
            return CodeErreurTLS.SUCCES;
        }

        /// <summary>
        /// Returns the path of the generated file in a new Entite under the key "chemin". This
        /// wrapper has no separate LibCPS.ExceptionCPS clause, so such an exception is handled by
        /// the remaining clauses.
        /// </summary>
        public static CodeErreurTLS DMT_CreerCerfa(Entite infosVitale, out Entite resultat)
        {
            resultat = null;
            try
            {
                string path = LibTLS.TeleServices.DMT.DMT_CreerCerfa.Generer(infosVitale);
                resultat = new Entite();
                resultat["chemin"] = path;
            }
            catch (ExceptionsTLS e)
            {
                TraceTLS.TraceExc(e);
                return e.CodeErreur;
            }
            catch (Exception e)
            {
                TraceTLS.TraceExc(e);
                return CodeErreurTLS.ERR_INCONNUE;
            }
            return CodeErreurTLS.SUCCES;
        }

        /// <summary>
        /// Builds the file from both the card data and the acknowledgement data, then returns its
        /// path under "chemin" like DMT_CreerCerfa.
        /// </summary>
        public static CodeErreurTLS DMT_CreerARL(Entite infosVitale, Entite infosAccuse, out Entite resultat)
        {
            resultat = null;
            try
            {
                string path = LibTLS.TeleServices.DMT.DMT_CreerARL.Generer(infosVitale, infosAccuse);
                resultat = new Entite();
                resultat["chemin"] = path;
            }
            catch (ExceptionsTLS e)
            {
                TraceTLS.TraceExc(e);
                return e.CodeErreur;
            }
            catch (Exception e)
            {
                TraceTLS.TraceExc(e);
                return CodeErreurTLS.ERR_INCONNUE;
            }
            return CodeErreurTLS.SUCCES;
        }

        #endregion

        #region HR

        /// <summary>
        /// Any "code" entry in the result, whatever its value, becomes ERR_CPX_TLS_INCONNUE, and
        /// resultat is still handed back. This wrapper makes no "siram_80" distinction and has no
        /// separate ExceptionCPS clause.
        /// </summary>
        public static CodeErreurTLS HR_Consulter(Entite infosRecherche, Entite infosVitale, out Entite resultat)
        {
            resultat = null;
            try
            {
                resultat = LibTLS.TeleServices.HR.HR_Consulter.Lancer(infosRecherche, infosVitale);
                if (resultat.Contient("code"))
                    throw new ExceptionsTLS(CodeErreurTLS.ERR_CPX_TLS_INCONNUE);
            }
            catch (ExceptionsTLS e)
            {
                TraceTLS.TraceExc(e);
                return e.CodeErreur;
            }
            catch (Exception e)
            {
                TraceTLS.TraceExc(e);
                return CodeErreurTLS.ERR_INCONNUE;
            }
            return CodeErreurTLS.SUCCES;
        }

        #endregion

        #region AAT

        /// <summary>
        /// Takes no input. It returns the teleservice's result and applies the same "code" check as
        /// HR_Consulter.
        /// </summary>
        public static CodeErreurTLS AAT_MajTables(out Entite resultat)
        {
            resultat = null;
            try
            {
                resultat = LibTLS.TeleServices.AAT.AAT_MajTables.Lancer();
                if (resultat.Contient("code"))
                    throw new ExceptionsTLS(CodeErreurTLS.ERR_CPX_TLS_INCONNUE);
            }
            catch (ExceptionsTLS e)
            {
                TraceTLS.TraceExc(e);
                return e.CodeErreur;
            }
            catch (Exception e)
            {
                TraceTLS.TraceExc(e);
                return CodeErreurTLS.ERR_INCONNUE;
            }
            return CodeErreurTLS.SUCCES;
        }

        /// <summary>
        /// The result is returned as produced, with no "code" check, so an error entry in it would
        /// still come back with SUCCES.
        /// </summary>
        public static CodeErreurTLS AAT_ListerMotifs(string motif, out Entite resultat)
        {
            resultat = null;
            try
            {
                resultat = LibTLS.TeleServices.AAT.AAT_ListerMotifs.Lancer(motif);
            }
            catch (ExceptionsTLS e)
            {
                TraceTLS.TraceExc(e);
                return e.CodeErreur;
            }
            catch (Exception e)
            {
                TraceTLS.TraceExc(e);
                return CodeErreurTLS.ERR_INCONNUE;
            }
            return CodeErreurTLS.SUCCES;
        }

        /// <summary>
        /// Same pattern as AAT_ListerMotifs: the motif is passed through and the result is not
        /// checked for a "code" entry.
        /// </summary>
        public static CodeErreurTLS AAT_ListerDurees(string motif, out Entite resultat)
        {
            resultat = null;
            try
            {
                resultat = LibTLS.TeleServices.AAT.AAT_ListerDurees.Lancer(motif);
            }
            catch (ExceptionsTLS e)
            {
                TraceTLS.TraceExc(e);
                return e.CodeErreur;
            }
            catch (Exception e)
            {
                TraceTLS.TraceExc(e);
                return CodeErreurTLS.ERR_INCONNUE;
            }
            return CodeErreurTLS.SUCCES;
        }

        /// <summary>
        /// Any "code" entry becomes ERR_CPX_TLS_INCONNUE, with resultat still set, as in
        /// HR_Consulter.
        /// </summary>
        public static CodeErreurTLS AAT_CreerFlux(Entite infosAAT, Entite infosVitale, out Entite resultat)
        {
            resultat = null;
            try
            {
                resultat = LibTLS.TeleServices.AAT.AAT_CreerFlux.Lancer(infosAAT, infosVitale);
                if (resultat.Contient("code"))
                    throw new ExceptionsTLS(CodeErreurTLS.ERR_CPX_TLS_INCONNUE);
            }
            catch (ExceptionsTLS e)
            {
                TraceTLS.TraceExc(e);
                return e.CodeErreur;
            }
            catch (Exception e)
            {
                TraceTLS.TraceExc(e);
                return CodeErreurTLS.ERR_INCONNUE;
            }
            return CodeErreurTLS.SUCCES;
        }

        /// <summary>
        /// Uses both the AAT data and the card data, and returns the generated path under "chemin".
        /// </summary>
        public static CodeErreurTLS AAT_CreerCerfa(Entite infosAAT, Entite infosVitale, out Entite resultat)
        {
            resultat = null;
            try
            {
                string path = LibTLS.TeleServices.AAT.AAT_CreerCerfa.Generer(infosAAT, infosVitale);
                resultat = new Entite();
                resultat["chemin"] = path;
            }
            catch (ExceptionsTLS e)
            {
                TraceTLS.TraceExc(e);
                return e.CodeErreur;
            }
            catch (Exception e)
            {
                TraceTLS.TraceExc(e);
                return CodeErreurTLS.ERR_INCONNUE;
            }
            return CodeErreurTLS.SUCCES;
        }

        /// <summary>
        /// Same shape as DMT_CreerARL, but delegates to the AAT generator.
        /// </summary>
        public static CodeErreurTLS AAT_CreerARL(Entite infosVitale, Entite infosAccuse, out Entite resultat)
        {
            resultat = null;
            try
            {
                string path = LibTLS.TeleServices.AAT.AAT_CreerARL.Generer(infosVitale, infosAccuse);
                resultat = new Entite();
                resultat["chemin"] = path;
            }
            catch (ExceptionsTLS e)
            {
                TraceTLS.TraceExc(e);
                return e.CodeErreur;
            }
            catch (Exception e)
            {
                TraceTLS.TraceExc(e);
                return CodeErreurTLS.ERR_INCONNUE;
            }
            return CodeErreurTLS.SUCCES;
        }

        #endregion

        #region ADR

        /// <summary>
        /// Follows the DMT_Declarer scheme: "siram_80" maps to ERR_PSDP_SIRAM_80 and any other
        /// "code" to ERR_CPX_TLS_INCONNUE. LibCPS exceptions are mapped through Int16, and resultat
        /// stays assigned on these error returns.
        /// </summary>
        public static CodeErreurTLS ADR_AcquerirLesDroits(Entite infosVitale, out Entite resultat)
        {
            resultat = null;
            try
            {
                resultat = LibTLS.TeleServices.ADR.ADR_AcquerirLesDroits.Lancer(infosVitale);
                if (resultat.Contient("code"))
                    if (resultat["code"].Equals("siram_80"))
                        throw new ExceptionsTLS(CodeErreurTLS.ERR_PSDP_SIRAM_80);
                    else
                        throw new ExceptionsTLS(CodeErreurTLS.ERR_CPX_TLS_INCONNUE);
            }
            catch (LibCPS.ExceptionCPS e)
            {
                TraceTLS.TraceExc(e);
                return (CodeErreurTLS)(Int16)e.CodeErreur;
            }
            catch (ExceptionsTLS e)
            {
                TraceTLS.TraceExc(e);
                return e.CodeErreur;
            }
            catch (Exception e)
            {
                TraceTLS.TraceExc(e);
                return CodeErreurTLS.ERR_INCONNUE;
            }
            return CodeErreurTLS.SUCCES;
        }

        #endregion
    }
}
