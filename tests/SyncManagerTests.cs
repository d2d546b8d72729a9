/*
 * Calls the SyncManager_126 SOAP client against a locally started server and checks the account,
 * permission, datamatrix and synchronisation operations. Server state lasts across tests, so every
 * account is created with a fresh number taken from a shared counter.
 */
using System;
using System.Configuration;
using System.Threading;
using WebService;
using Xunit;

namespace LibTLS.Tests
{
    /// <summary>
    /// Le client SyncManager_126 contre le serveur de remplacement (stubs/Serveur, /sync).
    /// </summary>
    public class SyncManagerTests
    {
        /// <summary>
        /// The random base, times 1000, keeps numbers from clashing with accounts left by earlier
        /// runs, and Interlocked.Increment gives each account its own number within a run.
        /// </summary>
        private static int s_adeli = new Random().Next(1, 100000) * 1000;
        /// <summary>
        /// Each test gets its own client instance, because xUnit builds a new test-class object for
        /// every test.
        /// </summary>
        private readonly SyncManager_126 _sync = new SyncManager_126();

        public SyncManagerTests()
        {
            Hote.DemarrerServeur();
            // Sous Mono, dans le domaine des tests, le premier proxy SOAP remplace la configuration par celle de
            // System.Web, où AppSettings est vide : le constructeur n'y a pas lu EndpointURL.
            _sync.Url = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["EndpointURL"].Value;
        }

        /// <summary>
        /// Creates an account with the password "secret" that the other tests then use, and fails
        /// the test at once if the server returns a non-positive id.
        /// </summary>
        private int NouveauCompte()
        {
            int id = _sync.tpz_createUser(Interlocked.Increment(ref s_adeli), 0, "C001", "secret", "jeton");
            Assert.True(id > 0);
            return id;
        }

        [Fact]
        public void Comptes()
        {
            int adeli = Interlocked.Increment(ref s_adeli);
            int id = _sync.tpz_createUser(adeli, 0, "C001", "secret", "jeton");

            Assert.True(id > 0);
            // Creating a second account with the same number returns 0 instead of a new id.
            Assert.Equal(0, _sync.tpz_createUser(adeli, 0, "C002", "autre", "jeton"));
            Assert.NotNull(_sync.tpz_initiate(adeli, 0, "secret"));
            Assert.NotNull(_sync.getPermission(id));
            Assert.Equal(1, _sync.tpz_updateUser(id, "secret", "F123", "Martin", "Anne", "anne@example.org", "75011", "CAB1", "Cabinet"));
            Assert.Equal(1, _sync.tpz_changePassword(id, "secret", "nouveau", "jeton"));
            // After the password change the old password no longer opens a session and the new one
            // does.
            Assert.Null(_sync.tpz_initiate(adeli, 0, "secret"));
            Assert.NotNull(_sync.tpz_initiate(adeli, 0, "nouveau"));
            // plus1 answers its argument plus one, which makes it a simple check that the
            // connection works.
            Assert.Equal(42, _sync.plus1(41));
        }

        [Fact]
        public void LicenceToujoursRefusee()
        {
            // The eligibility check returns 0 for these inputs.
            Assert.Equal(0, _sync.tpz_verifierEligibilite("C001", "LIC-1", "jeton", 10001, 20002));
        }

        [Fact]
        public void ApplicationsTiercesPoseesUneFoisPuisMisesAJour()
        {
            int id = NouveauCompte();

            // An update before any set returns 0; after a set the same update returns 1.
            Assert.Equal(0, _sync.tpz_updateApplicationsTierces(id, "secret", 1, 1));
            Assert.Equal(1, _sync.tpz_setApplicationsTierces(id, "secret", 1, 0));
            Assert.Equal(1, _sync.tpz_updateApplicationsTierces(id, "secret", 1, 1));
        }

        [Fact]
        public void DatamatrixDemandeRenduPuisValide()
        {
            int id = NouveauCompte();

            Assert.Equal(1, _sync.tpz_askDatamatrix(id, "secret", 7));
            // A requested datamatrix can be fetched until it is validated, and afterwards the
            // fetch returns null.
            Assert.NotNull(_sync.tpz_getDatamatrix(id, "secret"));
            Assert.Equal(1, _sync.tpz_validateDatamatrix(id, "secret"));
            Assert.Null(_sync.tpz_getDatamatrix(id, "secret"));
        }

        [Fact]
        public void SessionDeSynchronisation()
        {
            int id = NouveauCompte();
            Assert.Equal(1, _sync.tpz_demarrerSynchroMaestro(id, "secret"));
            // Two patients and three sessions are sent, and the counts read back below match them.
            Assert.Equal(1, _sync.tpz_setPatients(id, "secret", new[] { new Patient(), new Patient() }));
            Assert.Equal(1, _sync.tpz_setSeances(id, "secret", new[] { new Seance(), new Seance(), new Seance() }));
            Assert.Equal(1, _sync.tpz_updatePatients(id, "secret", new[] { 1 }, new[] { 101 }));
            // Passing null for the optional fields still records one user update.
            Assert.Equal(1, _sync.tpz_updateUser(id, "secret", "F123", "Martin", "Anne", null, null, null, null));

            Assert.Equal(2, _sync.tpz_getNewPatients(id, "secret").Length);
            Assert.Equal(3, _sync.tpz_getSeanceUpdate(id, "secret").Length);
            Assert.Single(_sync.tpz_getUpdatePatients(id, "secret"));
            Assert.Single(_sync.tpz_getUserUpdate(id, "secret"));
            Assert.Empty(_sync.tpz_getDosMedical(id, "secret"));

            // The acknowledgement clears the pending new patients.
            Assert.Equal(1, _sync.tpz_accuseReception(id, "secret"));
            Assert.Empty(_sync.tpz_getNewPatients(id, "secret"));
            Assert.Equal(1, _sync.tpz_setPatients(id, "secret", new[] { new Patient() }));
            // Resetting clears patients sent after the acknowledgement as well.
            Assert.Equal(1, _sync.tpz_razDonnees(id, "secret"));
            Assert.Empty(_sync.tpz_getNewPatients(id, "secret"));
            // A synchronisation can be started again after a reset and then ended.
            Assert.Equal(1, _sync.tpz_demarrerSynchroMaestro(id, "secret"));
            Assert.Equal(1, _sync.tpz_terminerSynchroMaestro(id, "secret"));
            _sync.tpz_void();
        }

        [Fact]
        public void AppelsAsynchrones()
        {
            // The Begin/End pair runs the call synchronously, as End waits for the result.
            Assert.Equal(2, _sync.Endplus1(_sync.Beginplus1(1, null, null)));

            int resultat = 0;
            ManualResetEvent fini = new ManualResetEvent(false);
            // The handler is attached before plus1Async so the completion cannot be missed; it
            // stores the result and then signals the event.
            _sync.plus1Completed += (o, e) => { resultat = e.Result; fini.Set(); };

            _sync.plus1Async(9);

            // Waits up to ten seconds for the callback.
            Assert.True(fini.WaitOne(10000));
            Assert.Equal(10, resultat);
        }
    }
}
