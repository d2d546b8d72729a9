/*
 * Calls each operation of a synchronisation web-service proxy once, in a fixed order, and prints
 * one line per call through Afficher. The id from tpz_createUser feeds the later calls, and after
 * tpz_changePassword those calls carry the new password. The run ends with the two asynchronous
 * forms of plus1: Begin/End first, then the event-based call, which Main waits on through a
 * ManualResetEvent.
 */
using System;
using System.Threading;
using WebService;

namespace Synchro
{
    /// <summary>
    /// Synchro.exe [ADELI] : appelle une fois chaque opération du serveur de synchronisation (appSetting
    /// EndpointURL du .config) pour un compte créé avec ce numéro ADELI (10001 par défaut) et affiche ce
    /// que chacune rend.
    /// </summary>
    static class Programme
    {
        static void Main(string[] args)
        {
            // A non-numeric argument makes int.Parse throw before any call is made, and arguments
            // beyond the first are ignored.
            int adeli = args.Length > 0 ? int.Parse(args[0]) : 10001;
            SyncManager_126 sync = new SyncManager_126();
            Console.WriteLine("Serveur : " + sync.Url);

            Afficher("plus1(41)", sync.plus1(41));
            // The returned id names the account in every later call that takes an id; the other
            // calls use adeli with 0 instead.
            int id = sync.tpz_createUser(adeli, 0, "C001", "secret", "jeton");
            Afficher("tpz_createUser", id);
            Afficher("tpz_initiate", sync.tpz_initiate(adeli, 0, "secret"));
            Afficher("getPermission", sync.getPermission(id));
            Afficher("tpz_updateUser", sync.tpz_updateUser(id, "secret", "F123", "Martin", "Anne", "anne.martin@example.org", "75011", "CAB1", "Cabinet Voltaire"));
            Afficher("tpz_changePassword", sync.tpz_changePassword(id, "secret", "secret2", "jeton"));
            string mdp = "secret2";
            Afficher("tpz_verifierEligibilite", sync.tpz_verifierEligibilite("C001", "LIC-1", "jeton", adeli, 0));
            Afficher("tpz_isAuthMonali", sync.tpz_isAuthMonali("jeton", "C001", adeli, 0));
            Afficher("tpz_setApplicationsTierces", sync.tpz_setApplicationsTierces(id, mdp, 1, 0));
            Afficher("tpz_updateApplicationsTierces", sync.tpz_updateApplicationsTierces(id, mdp, 1, 1));
            Afficher("tpz_askDatamatrix", sync.tpz_askDatamatrix(id, mdp, 7));
            Afficher("tpz_getDatamatrix", sync.tpz_getDatamatrix(id, mdp));
            Afficher("tpz_validateDatamatrix", sync.tpz_validateDatamatrix(id, mdp));

            Afficher("tpz_demarrerSynchroMaestro", sync.tpz_demarrerSynchroMaestro(id, mdp));
            Afficher("tpz_setPatients", sync.tpz_setPatients(id, mdp, new[] { new Patient(), new Patient() }));
            Afficher("tpz_setSeances", sync.tpz_setSeances(id, mdp, new[] { new Seance(), new Seance(), new Seance() }));
            Afficher("tpz_updatePatients", sync.tpz_updatePatients(id, mdp, new[] { 1, 2 }, new[] { 101, 102 }));
            Afficher("tpz_getNewPatients", sync.tpz_getNewPatients(id, mdp));
            Afficher("tpz_getUpdatePatients", sync.tpz_getUpdatePatients(id, mdp));
            Afficher("tpz_getSeanceUpdate", sync.tpz_getSeanceUpdate(id, mdp));
            Afficher("tpz_getUserUpdate", sync.tpz_getUserUpdate(id, mdp));
            Afficher("tpz_getDosMedical", sync.tpz_getDosMedical(id, mdp));
            Afficher("tpz_accuseReception", sync.tpz_accuseReception(id, mdp));
            Afficher("tpz_terminerSynchroMaestro", sync.tpz_terminerSynchroMaestro(id, mdp));
            Afficher("tpz_razDonnees", sync.tpz_razDonnees(id, mdp));
            sync.tpz_void();
            Afficher("tpz_void", "(rien)");

            // With a null callback and state, Endplus1 blocks until the reply is in, then returns
            // its value or throws the call's error.
            Afficher("Beginplus1/Endplus1(1)", sync.Endplus1(sync.Beginplus1(1, null, null)));
            ManualResetEvent fini = new ManualResetEvent(false);
            // The handler is attached before plus1Async starts, so the completion cannot be
            // missed. On failure, the message from e.Error is shown instead of e.Result.
            sync.plus1Completed += (o, e) => { Afficher("plus1Async(2) -> plus1Completed", e.Error == null ? (object)e.Result : e.Error.Message); fini.Set(); };
            sync.plus1Async(2);
            // Waits 10 seconds at most; if plus1Completed has not fired by then, Main returns and
            // that line is never printed.
            fini.WaitOne(10000);
        }

        static void Afficher(string operation, object resultat)
        {
            // Arrays are tested first, so a three-element int[] prints "Int32[3]". Ints and
            // strings print their value, null prints "null", and any other object prints its type
            // name.
            Array tableau = resultat as Array;
            string texte = resultat == null ? "null"
                : tableau != null ? tableau.GetType().GetElementType().Name + "[" + tableau.Length + "]"
                : resultat is int || resultat is string ? resultat.ToString() : resultat.GetType().Name;
            Console.WriteLine(operation + " : " + texte);
        }
    }
}
