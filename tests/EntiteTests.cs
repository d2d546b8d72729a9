/*
 * Exercises Entite, a case-insensitive property tree addressed by slash-separated paths. Writing
 * to a path creates the intermediate sub-entities, and an entity assigned as a value is kept as
 * the same instance. Typed reads convert values or report precise error codes. The listing and
 * text dump follow the order in which properties were added.
 */
using LibTLS.Tools;
using LibTLS.Trace_Exception;
using Xunit;

namespace LibTLS.Tests
{
    public class EntiteTests
    {
        [Fact]
        public void CheminAvecSlashCreeDesSousEntites()
        {
            var e = new Entite();
            // The indexer and SetProp both build the "adr" sub-entity, and keys are matched
            // whatever their case.
            e["adr/ville"] = "Lyon";
            e.SetProp("ADR/Cp", "69001");

            Assert.IsType<Entite>(e.GetProp("adr"));
            Assert.Equal("Lyon", e.GetProp<string>("ADR/VILLE"));
            // Leading and doubled slashes are ignored, so "/adr//cp" resolves like "adr/cp".
            Assert.Equal("69001", e.GetProp<string>("/adr//cp"));
            Assert.True(e.Contient("Adr/CP"));

            // Une sous-entité d'une classe dérivée est parcourue et gardée telle quelle.
            var patient = new EntiteDerivee();
            patient["nom"] = "Durand";
            e["patient"] = patient;
            // Writing below an existing sub-entity adds to that same object rather than replacing
            // it with a new Entite.
            e["patient/prenom"] = "Jean";
            // Assert.Same rather than IsType proves the derived instance was kept, not copied into
            // a plain Entite.
            Assert.Same(patient, e.GetProp("patient"));
            Assert.Equal("Durand", e.GetProp<string>("patient/nom"));
        }

        private class EntiteDerivee : Entite { }

        [Fact]
        public void GetPropDefautEtConversionEchouee()
        {
            var e = new Entite();
            e["age"] = "douze";

            Assert.Equal("x", e.GetProp("absente", "x"));
            // With a default, a failed conversion also falls back: "douze" cannot become an int,
            // so 7 is returned instead of throwing.
            Assert.Equal(7, e.GetProp("age", 7));
            // Without a default the two failures differ: an unconvertible value gives
            // ERR_PROP_INVALIDE, an absent key ERR_PROP_INTROUVABLE.
            var ex = Assert.Throws<ExceptionsTLS>(() => e.GetProp<int>("age"));
            Assert.Equal(CodeErreurTLS.ERR_PROP_INVALIDE, ex.CodeErreur);
            ex = Assert.Throws<ExceptionsTLS>(() => e.GetProp<string>("absente"));
            Assert.Equal(CodeErreurTLS.ERR_PROP_INTROUVABLE, ex.CodeErreur);

            e["vide"] = null;
            // A stored null converts to a nullable type as null rather than failing.
            Assert.Null(e.GetProp<int?>("vide"));
        }

        [Fact]
        public void ContientSurUnCheminTraversantUneValeurSimple()
        {
            var e = new Entite();
            e["nom"] = "Durand";

            // A path that continues past a simple string value is reported as absent, not as a
            // type error.
            Assert.False(e.Contient("nom/suite"));
            Assert.False(e.Contient("inconnu/suite"));
            // GetProp on the same path throws the not-found code, matching what Contient reports.
            var ex = Assert.Throws<ExceptionsTLS>(() => e.GetProp("nom/suite"));
            Assert.Equal(CodeErreurTLS.ERR_PROP_INTROUVABLE, ex.CodeErreur);
        }

        [Fact]
        public void ListeProprietesEtToStringMinimum()
        {
            var e = new Entite();
            // An entity with no properties lists as the empty string.
            Assert.Equal("", e.ListeProprietes);

            e["a"] = "1";
            e["b/c"] = "2";
            e["d"] = null;

            // "b/c" adds only "b" at the top level, so the listing has three names, not four.
            Assert.Equal("a;b;d", e.ListeProprietes);
            // Simple values print as "name = value", a sub-entity as "name =>" followed by its
            // children one tab deeper, and a null as "name => null"; every line ends with "\n".
            Assert.Equal("a = 1\nb =>\n\tc = 2\nd => null\n", e.ToStringMinimum());
        }
    }
}
