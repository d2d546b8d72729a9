namespace LibTLS.AATService {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cnamts.fr/CertificatMedical")]
    public partial class GetListeMotifsRequest {
        
        private int codeFiltreField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int CodeFiltre {
            get {
                return this.codeFiltreField;
            }
            set {
                this.codeFiltreField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cnamts.fr/CertificatMedical")]
    public partial class GetDureesIndicativesResponse {
        
        private DureesIndicatives getDureesIndicativesReturnField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DureesIndicatives GetDureesIndicativesReturn {
            get {
                return this.getDureesIndicativesReturnField;
            }
            set {
                this.getDureesIndicativesReturnField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cnamts.fr/CertificatMedical")]
    public partial class GetDureesIndicativesRequest {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cnamts.fr/CertificatMedical")]
    public partial class GetVersionsReferentielResponse {
        
        private VersionsReferentiel getVersionReferentielReturnField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VersionsReferentiel GetVersionReferentielReturn {
            get {
                return this.getVersionReferentielReturnField;
            }
            set {
                this.getVersionReferentielReturnField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.cnamts.fr/CertificatMedical")]
    public partial class GetVersionsReferentielRequest {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cnamts.fr/CertificatMedical")]
    public partial class MotifUnique {
        
        private string codeField;
        
        private string codificationField;
        
        private string libelleField;
        
        private string correspondanceField;
        
        private bool necessitePrecisionField;
        
        private MotifUnique[] listeSousMotifsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Codification {
            get {
                return this.codificationField;
            }
            set {
                this.codificationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Libelle {
            get {
                return this.libelleField;
            }
            set {
                this.libelleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Correspondance {
            get {
                return this.correspondanceField;
            }
            set {
                this.correspondanceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool NecessitePrecision {
            get {
                return this.necessitePrecisionField;
            }
            set {
                this.necessitePrecisionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Motifs", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public MotifUnique[] ListeSousMotifs {
            get {
                return this.listeSousMotifsField;
            }
            set {
                this.listeSousMotifsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cnamts.fr/CertificatMedical")]
    public partial class DureesIndicatives {
        
        private string versionField;
        
        private MotifDureesIndicatives[] motifDureesIndicativesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MotifDureesIndicatives", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MotifDureesIndicatives[] MotifDureesIndicatives {
            get {
                return this.motifDureesIndicativesField;
            }
            set {
                this.motifDureesIndicativesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cnamts.fr/CertificatMedical")]
    public partial class MotifDureesIndicatives {
        
        private string identificationField;
        
        private string uRLField;
        
        private TypeListeCriteres[] critereField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Identification {
            get {
                return this.identificationField;
            }
            set {
                this.identificationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string URL {
            get {
                return this.uRLField;
            }
            set {
                this.uRLField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Critere", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TypeListeCriteres[] Critere {
            get {
                return this.critereField;
            }
            set {
                this.critereField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cnamts.fr/CertificatMedical")]
    public partial class TypeListeCriteres {
        
        private TypeCritere[] critereField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Critere", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TypeCritere[] Critere {
            get {
                return this.critereField;
            }
            set {
                this.critereField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cnamts.fr/CertificatMedical")]
    public partial class TypeCritere {
        
        private string textField;
        
        private TypeDureeIndicative dureeIndicativeField;
        
        private TypeListeCriteres[] critereField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TypeDureeIndicative DureeIndicative {
            get {
                return this.dureeIndicativeField;
            }
            set {
                this.dureeIndicativeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Critere", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TypeListeCriteres[] Critere {
            get {
                return this.critereField;
            }
            set {
                this.critereField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cnamts.fr/CertificatMedical")]
    public partial class VersionsReferentiel {
        
        private string versionMotifsField;
        
        private string versionDureesIndicativesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string VersionMotifs {
            get {
                return this.versionMotifsField;
            }
            set {
                this.versionMotifsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string VersionDureesIndicatives {
            get {
                return this.versionDureesIndicativesField;
            }
            set {
                this.versionDureesIndicativesField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cnamts.fr/CertificatMedical")]
    public partial class AccuseDepotAAT {
        
        private string identificationField;
        
        private string categorieField;
        
        private string typeField;
        
        private System.DateTime dateDepotField;
        
        private System.DateTime dateDebutField;
        
        private System.DateTime dateFinField;
        
        private string nIRField;
        
        private string cleNirField;
        
        private string nomFamilleField;
        
        private string prenomField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Identification {
            get {
                return this.identificationField;
            }
            set {
                this.identificationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Categorie {
            get {
                return this.categorieField;
            }
            set {
                this.categorieField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime DateDepot {
            get {
                return this.dateDepotField;
            }
            set {
                this.dateDepotField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime DateDebut {
            get {
                return this.dateDebutField;
            }
            set {
                this.dateDebutField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime DateFin {
            get {
                return this.dateFinField;
            }
            set {
                this.dateFinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NIR {
            get {
                return this.nIRField;
            }
            set {
                this.nIRField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CleNir {
            get {
                return this.cleNirField;
            }
            set {
                this.cleNirField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NomFamille {
            get {
                return this.nomFamilleField;
            }
            set {
                this.nomFamilleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string Prenom {
            get {
                return this.prenomField;
            }
            set {
                this.prenomField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:siram:avisarrettravail")]
    public partial class AvisArretTravail {
        
        private string identificationField;
        
        private System.DateTime tempsField;
        
        private string typeField;
        
        private string infoField;
        
        private Cadre cadreField;
        
        private Assure assureField;
        
        private Prescripteur prescripteurField;
        
        private Employeur employeurField;
        
        /// <remarks/>
        public string Identification {
            get {
                return this.identificationField;
            }
            set {
                this.identificationField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime Temps {
            get {
                return this.tempsField;
            }
            set {
                this.tempsField = value;
            }
        }
        
        /// <remarks/>
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        public string Info {
            get {
                return this.infoField;
            }
            set {
                this.infoField = value;
            }
        }
        
        /// <remarks/>
        public Cadre Cadre {
            get {
                return this.cadreField;
            }
            set {
                this.cadreField = value;
            }
        }
        
        /// <remarks/>
        public Assure Assure {
            get {
                return this.assureField;
            }
            set {
                this.assureField = value;
            }
        }
        
        /// <remarks/>
        public Prescripteur Prescripteur {
            get {
                return this.prescripteurField;
            }
            set {
                this.prescripteurField = value;
            }
        }
        
        /// <remarks/>
        public Employeur Employeur {
            get {
                return this.employeurField;
            }
            set {
                this.employeurField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:siram:avisarrettravail")]
    public partial class Cadre {
        
        private string codeField;
        
        private string libelleField;
        
        /// <remarks/>
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        public string Libelle {
            get {
                return this.libelleField;
            }
            set {
                this.libelleField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:siram:avisarrettravail")]
    public partial class Assure {
        
        private string nIRField;
        
        private string qualiteField;
        
        private string nomFamilleField;
        
        private string prenomField;
        
        private string dateNaiField;
        
        private Assureur assureurField;
        
        private Activite activiteField;
        
        private ArretDeTravail arretDeTravailField;
        
        private InformationSortie sortieStandardField;
        
        private InformationSortie sortieExceptionField;
        
        /// <remarks/>
        public string NIR {
            get {
                return this.nIRField;
            }
            set {
                this.nIRField = value;
            }
        }
        
        /// <remarks/>
        public string Qualite {
            get {
                return this.qualiteField;
            }
            set {
                this.qualiteField = value;
            }
        }
        
        /// <remarks/>
        public string NomFamille {
            get {
                return this.nomFamilleField;
            }
            set {
                this.nomFamilleField = value;
            }
        }
        
        /// <remarks/>
        public string Prenom {
            get {
                return this.prenomField;
            }
            set {
                this.prenomField = value;
            }
        }
        
        /// <remarks/>
        public string DateNai {
            get {
                return this.dateNaiField;
            }
            set {
                this.dateNaiField = value;
            }
        }
        
        /// <remarks/>
        public Assureur Assureur {
            get {
                return this.assureurField;
            }
            set {
                this.assureurField = value;
            }
        }
        
        /// <remarks/>
        public Activite Activite {
            get {
                return this.activiteField;
            }
            set {
                this.activiteField = value;
            }
        }
        
        /// <remarks/>
        public ArretDeTravail ArretDeTravail {
            get {
                return this.arretDeTravailField;
            }
            set {
                this.arretDeTravailField = value;
            }
        }
        
        /// <remarks/>
        public InformationSortie SortieStandard {
            get {
                return this.sortieStandardField;
            }
            set {
                this.sortieStandardField = value;
            }
        }
        
        /// <remarks/>
        public InformationSortie SortieException {
            get {
                return this.sortieExceptionField;
            }
            set {
                this.sortieExceptionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:siram:avisarrettravail")]
    public partial class Assureur {
        
        private string oRGIRField;
        
        /// <remarks/>
        public string ORGIR {
            get {
                return this.oRGIRField;
            }
            set {
                this.oRGIRField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:siram:avisarrettravail")]
    public partial class Activite {
        
        private string statutField;
        
        private System.DateTime finField;
        
        private bool finFieldSpecified;
        
        private string infoField;
        
        /// <remarks/>
        public string Statut {
            get {
                return this.statutField;
            }
            set {
                this.statutField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Fin {
            get {
                return this.finField;
            }
            set {
                this.finField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FinSpecified {
            get {
                return this.finFieldSpecified;
            }
            set {
                this.finFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string Info {
            get {
                return this.infoField;
            }
            set {
                this.infoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:siram:avisarrettravail")]
    public partial class InformationSortie {
        
        private string autoriseField;
        
        private System.DateTime dateField;
        
        private bool dateFieldSpecified;
        
        private Argument[] argumentField;
        
        /// <remarks/>
        public string Autorise {
            get {
                return this.autoriseField;
            }
            set {
                this.autoriseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateSpecified {
            get {
                return this.dateFieldSpecified;
            }
            set {
                this.dateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Argument")]
        public Argument[] Argument {
            get {
                return this.argumentField;
            }
            set {
                this.argumentField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:siram:avisarrettravail")]
    public partial class Argument {
        
        private string codeField;
        
        private string libelleField;
        
        private string infoField;
        
        /// <remarks/>
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        public string Libelle {
            get {
                return this.libelleField;
            }
            set {
                this.libelleField = value;
            }
        }
        
        /// <remarks/>
        public string Info {
            get {
                return this.infoField;
            }
            set {
                this.infoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:siram:avisarrettravail")]
    public partial class ArretDeTravail {
        
        private System.DateTime dateDebField;
        
        private System.DateTime dateFinField;
        
        private Circonstance[] circonstanceField;
        
        private Maladie[] maladieField;
        
        private RepriseActivite repriseActiviteField;
        
        private Argument[] argumentField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateDeb {
            get {
                return this.dateDebField;
            }
            set {
                this.dateDebField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateFin {
            get {
                return this.dateFinField;
            }
            set {
                this.dateFinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Circonstance")]
        public Circonstance[] Circonstance {
            get {
                return this.circonstanceField;
            }
            set {
                this.circonstanceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Maladie")]
        public Maladie[] Maladie {
            get {
                return this.maladieField;
            }
            set {
                this.maladieField = value;
            }
        }
        
        /// <remarks/>
        public RepriseActivite RepriseActivite {
            get {
                return this.repriseActiviteField;
            }
            set {
                this.repriseActiviteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Argument")]
        public Argument[] Argument {
            get {
                return this.argumentField;
            }
            set {
                this.argumentField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:siram:avisarrettravail")]
    public partial class Circonstance {
        
        private CodeStringQualifie natureField;
        
        private System.DateTime dateField;
        
        private bool dateFieldSpecified;
        
        /// <remarks/>
        public CodeStringQualifie Nature {
            get {
                return this.natureField;
            }
            set {
                this.natureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateSpecified {
            get {
                return this.dateFieldSpecified;
            }
            set {
                this.dateFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:siram:avisarrettravail")]
    public partial class CodeStringQualifie {
        
        private string qField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Q {
            get {
                return this.qField;
            }
            set {
                this.qField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:siram:avisarrettravail")]
    public partial class Maladie {
        
        private CodeStringQualifie classeField;
        
        /// <remarks/>
        public CodeStringQualifie Classe {
            get {
                return this.classeField;
            }
            set {
                this.classeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:siram:avisarrettravail")]
    public partial class RepriseActivite {
        
        private System.DateTime dateField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:siram:avisarrettravail")]
    public partial class Prescripteur {
        
        private string nomFamilleField;
        
        private string prenomField;
        
        private string aDELIField;
        
        private string pSAMField;
        
        private string rPPSField;
        
        private string qualiteField;
        
        /// <remarks/>
        public string NomFamille {
            get {
                return this.nomFamilleField;
            }
            set {
                this.nomFamilleField = value;
            }
        }
        
        /// <remarks/>
        public string Prenom {
            get {
                return this.prenomField;
            }
            set {
                this.prenomField = value;
            }
        }
        
        /// <remarks/>
        public string ADELI {
            get {
                return this.aDELIField;
            }
            set {
                this.aDELIField = value;
            }
        }
        
        /// <remarks/>
        public string PSAM {
            get {
                return this.pSAMField;
            }
            set {
                this.pSAMField = value;
            }
        }
        
        /// <remarks/>
        public string RPPS {
            get {
                return this.rPPSField;
            }
            set {
                this.rPPSField = value;
            }
        }
        
        /// <remarks/>
        public string Qualite {
            get {
                return this.qualiteField;
            }
            set {
                this.qualiteField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:siram:avisarrettravail")]
    public partial class Employeur {
        
        private string raisonSocialeField;
        
        private AdresseLigne adresseField;
        
        private Telecommunication telephoneField;
        
        private Telecommunication emailField;
        
        /// <remarks/>
        public string RaisonSociale {
            get {
                return this.raisonSocialeField;
            }
            set {
                this.raisonSocialeField = value;
            }
        }
        
        /// <remarks/>
        public AdresseLigne Adresse {
            get {
                return this.adresseField;
            }
            set {
                this.adresseField = value;
            }
        }
        
        /// <remarks/>
        public Telecommunication Telephone {
            get {
                return this.telephoneField;
            }
            set {
                this.telephoneField = value;
            }
        }
        
        /// <remarks/>
        public Telecommunication Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:siram:avisarrettravail")]
    public partial class AdresseLigne {
        
        private string ligneField;
        
        /// <remarks/>
        public string Ligne {
            get {
                return this.ligneField;
            }
            set {
                this.ligneField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:siram:avisarrettravail")]
    public partial class AdresseDetail {
        
        private string pointRemiseField;
        
        private string complementField;
        
        private string nomVoieField;
        
        private string codePostalField;
        
        private string localiteField;
        
        /// <remarks/>
        public string PointRemise {
            get {
                return this.pointRemiseField;
            }
            set {
                this.pointRemiseField = value;
            }
        }
        
        /// <remarks/>
        public string Complement {
            get {
                return this.complementField;
            }
            set {
                this.complementField = value;
            }
        }
        
        /// <remarks/>
        public string NomVoie {
            get {
                return this.nomVoieField;
            }
            set {
                this.nomVoieField = value;
            }
        }
        
        /// <remarks/>
        public string CodePostal {
            get {
                return this.codePostalField;
            }
            set {
                this.codePostalField = value;
            }
        }
        
        /// <remarks/>
        public string Localite {
            get {
                return this.localiteField;
            }
            set {
                this.localiteField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:siram:avisarrettravail")]
    public partial class Telecommunication {
        
        private string numeroField;
        
        /// <remarks/>
        public string Numero {
            get {
                return this.numeroField;
            }
            set {
                this.numeroField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetListeMotifsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetListeMotifsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public GetListeMotifsResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GetListeMotifsResponse)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDureesIndicativesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDureesIndicativesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public GetDureesIndicativesResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GetDureesIndicativesResponse)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetVersionsReferentielCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetVersionsReferentielCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public GetVersionsReferentielResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GetVersionsReferentielResponse)(this.results[0]));
            }
        }
    }
}
