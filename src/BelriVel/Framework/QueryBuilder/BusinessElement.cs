using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Permissions;
using BelriVel.Framework.BaseTypes;
using BelriVel.Framework.LocalizedElements;
using BelriVel.Framework.SqlDom;
using BelriVel.Framework.Utilities;

namespace BelriVel.Framework.QueryBuilder
{
    /// <summary>
    /// Permet de k'encapsuler n'importe quel élément du portal comme une table ou un champ.
    /// 
    /// </summary>
    [Serializable]
    public class BusinessElement : TreeNode<BusinessElement>, ICloneable, ISerializable
    {
        /// <summary>Separator used to build description path.</summary>
        private const string SEPARATOR_DESCRIPTION = " / ";

        /// <summary>Separator used to build regular path.</summary>
        private const string SEPARATOR_PATH = ".";

        /// <summary>
        /// Indique temporairement que l'élement n'est pas acessible.
        /// </summary>
        private bool invalid;

        /// <summary>Type of the field or if this business element is a 
        /// business table, type of the fields of the business table.</summary>
        private AlrilixDbTypes fieldType;

        /// <summary>Précise le type de l'élément businiss.</summary>
        private BusinessElementType type;

        /// <summary>Alias de l'élément business.</summary>
        private string alias;

        /// <summary>Alias de l'élément business, uniquement local.</summary>
        private string localAlias;

        /// <summary>Narration de l'élément business.</summary>
        private string description;

        /// <summary>Table business de l'élément business.</summary>
        private string business;

        /// <summary>LocalAlias des champs cle de la table parent (relation).</summary>
        private string[] parentKeyAlias;

        /// <summary>LocalAlias des champs cle de la table enfant (relation).</summary>
        private string[] childKeyAlias;

        /// <summary>Champs cle de la table parent (relation).</summary>
        private string[] parentKey;

        /// <summary>Champs cle de la table enfant (relation).</summary>
        private string[] childKey;

        /// <summary>Default value to use with outer joins on parent 
        /// business elements.</summary>
        private object[] parentDefault;

        /// <summary>Default value to use with outer joins on child 
        /// business elements.</summary>
        private object[] childDefault;

        /// <summary>Type d'association.</summary>
        private RelationsType relationType;

        /// <summary>The name of the element, as it would appear in a database.</summary>
        private string name;

        /// <summary>Default value associated to the business element.</summary>
        private object defaultValue;

        /// <summary>Name of an external database where the business table is 
        /// located. This value should help the integration with an external
        /// application.</summary>
        private string dataBaseName;

        /// <summary>Owner of an external database where the business table is 
        /// located. This value should help the integration with an external
        /// application.</summary>
        private string dataBaseOwner;

        /// <summary>Name of an external view that should be used instead of
        /// the table itself. This value should help the integration with an 
        /// external application.</summary>
        private string substituteStatement;

        /// <summary>When is is set, this relation type should be used instead
        /// of the relation type defined on this link.</summary>
        private RelationsType? alternativeRelationsType;

        /// <summary>
        /// Représente la narration concéfée du chemin courrant
        /// </summary>
        private string descriptionPath = string.Empty;

        /// <summary>
        /// Représente la chemin courrant
        /// </summary>
        private string path = string.Empty;

        /// <summary>Creates a new, valid business element.</summary>
        public BusinessElement()
        {
            Invalid = false;
            localAlias = "";
            name = null;
            defaultValue = null;
            dataBaseName = null;
            dataBaseOwner = null;
            substituteStatement = null;
        }

        /// <summary>Flag to identify wrong/invalid business elements comming 
        /// from prior versions of business system.</summary>
        public bool Invalid
        {
            get { return this.invalid; }
            set { this.invalid = value; }
        }

        /// <summary>Obtient ou passse le type de l'élément businiss</summary>
        public BusinessElementType Type
        {
            get { return this.type; }
            set { this.type = value; }
        }

        /// <summary>Type of the field or if this business element is a 
        /// business table, type of the fields of the business table.</summary>
        public AlrilixDbTypes FieldType
        {
            get { return fieldType; }
            set { fieldType = value; }
        }

        /// <summary>Obtient ou passe l'alias de l'élément businiss</summary>
        public string Alias
        {
            get { return alias; }
            set { alias = value; }
        }

        /// <summary>Obtient ou passe l'alias de l'élément businiss</summary>
        public string LocalAlias
        {
            get
            {
                if (string.IsNullOrEmpty(localAlias))
                {
                    return Alias;
                }
                return localAlias;
            }
            set { localAlias = value; }
        }

        /// <summary>Obtient ou passe la narration de l'élément businiss</summary>
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        /// <summary>Obtient ou passe la table businiss de l'élément businiss</summary>
        public string Business
        {
            get { return business; }
            set { business = value; }
        }

        public RelationsType? AlternativeRelationsType
        {
            get { return alternativeRelationsType; }
            set { alternativeRelationsType = value; }
        }

        /// <summary>Obtient ou passe le type d'association</summary>
        public RelationsType RelationType
        {
            get { return relationType; }
            set { relationType = value; }
        }

        /// <summary>Obtient ou passe le LocalAlias des champs cle de la table parent</summary>
        public string[] ParentKeyAlias
        {
            get
            {
                if (this.parentKeyAlias == null)
                {
                    this.parentKeyAlias = new string[0];
                }
                return this.parentKeyAlias;
            }
            set { this.parentKeyAlias = value; }
        }

        /// <summary>Obtient ou passe le LocalAlias des champs cle de la table enfant</summary>
        public string[] ChildKeyAlias
        {
            get
            {
                if (this.childKeyAlias == null)
                {
                    this.childKeyAlias = new string[0];
                }
                return this.childKeyAlias;
            }
            set { this.childKeyAlias = value; }
        }

        /// <summary>Obtient ou passe les champs cle de la table parent</summary>
        public string[] ParentKey
        {
            get
            {
                if (this.parentKey == null)
                {
                    this.parentKey = new string[0];
                }
                return this.parentKey;
            }
            set { this.parentKey = value; }
        }

        /// <summary>Obtient ou passe les champs cle de la table enfant</summary>
        public string[] ChildKey
        {
            get
            {
                if (this.childKey == null)
                {
                    this.childKey = new string[0];
                }
                return this.childKey;
            }
            set { this.childKey = value; }
        }

        /// <summary>Default value to use with outer joins on parent 
        /// business elements.</summary>
        public object[] ParentDefault
        {
            get
            {
                if (this.parentDefault == null)
                {
                    this.parentDefault = new object[0];
                }
                return this.parentDefault;
            }
            set { this.parentDefault = value; }
        }

        /// <summary>Default value to use with outer joins on child 
        /// business elements.</summary>
        public object[] ChildDefault
        {
            get
            {
                if (this.childDefault == null)
                {
                    this.childDefault = new object[0];
                }
                return this.childDefault;
            }
            set { this.childDefault = value; }
        }

        public string GetParentKey(int index)
        {
            if (ParentKey.Length > index)
            {
                return ParentKey[index] ?? ("" + ParentDefault[index]);
            }
            throw new ArgumentOutOfRangeException();
        }

        public string GetChildKey(int index)
        {
            if (ChildKey.Length > index)
            {
                return ChildKey[index] ?? ("" + ChildDefault[index]);
            }
            throw new ArgumentOutOfRangeException();
        }

        /// <summary>The name of the element, as it would appear in a database.</summary>
        public string Name
        {
            get { return name; }
            set
            {
                name = value;
                if (string.IsNullOrEmpty(value ?? ""))
                {
                    // This might happens on some incorrect initialization.
                    Invalid = true;
                }
            }
        }

        /// <summary>Default value associated to the business element.</summary>
        public object Default
        {
            get { return defaultValue; }
            set { defaultValue = value; }
        }

        /// <summary>Name of an external database where the business table is 
        /// located. This value should help the integration with an external
        /// application.</summary>
        public string DataBaseName
        {
            get { return dataBaseName; }
            set { dataBaseName = value; }
        }

        /// <summary>Owner of an external database where the business table is 
        /// located. This value should help the integration with an external
        /// application.</summary>
        public string DataBaseOwner
        {
            get { return dataBaseOwner; }
            set { dataBaseOwner = value; }
        }

        /// <summary>Name of an external view that should be used instead of
        /// the table itself. This value should help the integration with an 
        /// external application.</summary>
        public string SubstituteStatement
        {
            get { return substituteStatement; }
            set { substituteStatement = value; }
        }

        /// <summary>Obtient le chemin sous forme de chaîne de caractère</summary>
        /// <returns>Chement de cet élément</returns>
        public string Path
        {
            get
            {
                if (this.path.Equals(string.Empty))
                {
                    string n = Alias;
                    if (!string.IsNullOrEmpty(LocalAlias))
                    {
                        n = LocalAlias;
                    }
                    if (Type == BusinessElementType.EXTERNAL)
                    {
                        n += "_";
                    }
                    if (Parent != null)
                    {
                        this.path = Parent.Path + SEPARATOR_PATH + n;
                    }
                    else
                    {
                        this.path = n;
                    }
                }
                return this.path;
            }
        }

        /// <summary>
        /// Permet d'obtenir le chemin de la narration de l'élément actuelle.
        /// </summary>
        private string GetDescriptionPath()
        {
            if (this.descriptionPath.Equals(string.Empty))
            {
                if (Parent != null)
                {
                    this.descriptionPath = Parent.GetDescriptionPath() + SEPARATOR_DESCRIPTION + description;
                }
                else
                {
                    this.descriptionPath = description;
                }
            }
            return this.descriptionPath;
        }

        /// <summary>Obtient une represantation en chaîne de caractère de cet élément</summary>
        /// <returns>Narratif sur l'élément businiss</returns>
        public override string ToString()
        {
            if (Parent != null)
            {
                return description + " (" + Parent.GetDescriptionPath() + ")";
            }
            else
            {
                return description;
            }
        }

        #region IEquatable<BusinessObject implementation

        /// <summary>Compares all fields describing this business element 
        /// relation to the obj parameter.</summary>
        /// <param name="obj">Other bindings to comapre to this one.</param>
        /// <returns>true if this object is equivalent to the other 
        /// BusinessElement, false otherwise.</returns>
        private bool CoreEquals(object obj)
        {
            var objectToCompare = (BusinessElement) obj;

            // This is the first test -> if these fields are not equal, that is
            // the best a condition to test first, which should provide very 
            // fast answeres.
            if (!Path.Equals(objectToCompare.Path))
                return false;

            // The remaining tests follows the order of the variables in 
            // the code.
            if (!fieldType.Equals(objectToCompare.fieldType) ||
                !type.Equals(objectToCompare.type) ||
                !string.Equals(alias, objectToCompare.alias) ||
                !string.Equals(LocalAlias, objectToCompare.LocalAlias) ||
                !string.Equals(description, objectToCompare.description) ||
                !string.Equals(business, objectToCompare.business) ||
                !relationType.Equals(objectToCompare.relationType))
            {
                return false;
            }

            if (ParentKey.Length != objectToCompare.ParentKey.Length ||
                ChildKey.Length != objectToCompare.ChildKey.Length ||
                ParentKey.Length != objectToCompare.ChildKey.Length)
            {
                return false;
            }
            for (int i = 0; i < ParentKey.Length; i++)
            {
                if (ParentKey[i] != objectToCompare.ParentKey[i] ||
                    ChildKey[i] != objectToCompare.ChildKey[i])
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>Overload of the basic Object equality predicate.</summary>
        /// <param name="obj">The object to compare to.</param>
        /// <returns>true if this object is equivalent to the other 
        /// BusinessElement, false otherwise.</returns>
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            var businessElementObj = obj as BusinessElement;
            if (businessElementObj == null)
                return false;
            else
                return CoreEquals(obj);
        }

        /// <summary>Compares all fields describing this business element 
        /// relation to the object given as parameter.</summary>
        /// <param name="obj">Other bindings to comapre to this one.</param>
        /// <returns>true if this object is equivalent to the other 
        /// BusinessElement, false otherwise.</returns>
        public bool Equals(BusinessElement obj)
        {
            if (obj == null)
                return false;

            return CoreEquals(obj);
        }

        /// <summary>Returns a hash code based on the path of the element.</summary>
        /// <returns>The hash code.</returns>
        public override int GetHashCode()
        {
            return (Path ?? string.Empty).GetHashCode();
        }

        /// <summary>Overloaded equality predicate</summary>
        /// <param name="a">First object to compare to business element b.</param>
        /// <param name="b">Second object to compare to business element a.</param>
        /// <returns>true if this object is equivalent to the other 
        /// BusinessElement, false otherwise.</returns>
        public static bool operator ==(BusinessElement a, BusinessElement b)
        {
            // If both are null, or both are same instance, return true.
            if (ReferenceEquals(a, b))
            {
                return true;
            }

            // If one is null, but not both, return false.
            if (((object) a == null) || ((object) b == null))
            {
                return false;
            }

            // Return true if the fields match:
            return a.CoreEquals(b);
        }

        /// <summary>Overloaded inequality predicate</summary>
        /// <param name="a">First object to compare to business element b.</param>
        /// <param name="b">Second object to compare to business element a.</param>
        /// <returns>true if this object differs from the other 
        /// BusinessElement, false if they are equal.</returns>
        /// <seealso cref="op_Equality(BusinessElement,BusinessElement)"/>
        public static bool operator !=(BusinessElement a, BusinessElement b)
        {
            return !(a == b);
        }

        #endregion

        #region Icloneable implementation

        /// <summary>Creates a new empty instance of a business element.</summary>
        /// <returns>A newly allocated instance.</returns>
        protected override BusinessElement NewInstance()
        {
            return new BusinessElement();
        }

        public BusinessElement Copy()
        {
            BusinessElement r = NewInstance();
            Copy(r);
            return r;
        }

        public void Copy(BusinessElement where)
        {
            where.type = type;
            where.alias = alias;
            where.localAlias = localAlias;
            where.description = description;
            where.business = business;
            if (parentKey != null)
            {
                where.parentKey = (string[]) parentKey.Clone();
            }
            if (childKey != null)
            {
                where.childKey = (string[]) childKey.Clone();
            }
            if (parentDefault != null)
            {
                where.parentDefault = (object[]) parentDefault.Clone();
            }
            if (childDefault != null)
            {
                where.childDefault = (object[]) childDefault.Clone();
            }
            if (parentKeyAlias != null)
            {
                where.parentKeyAlias = (string[]) parentKeyAlias.Clone();
            }
            if (childKeyAlias != null)
            {
                where.childKeyAlias = (string[]) childKeyAlias.Clone();
            }
            where.RelationType = relationType;
            where.descriptionPath = descriptionPath;
            where.path = path;
            where.fieldType = fieldType;
            where.invalid = invalid;
            where.name = name;
            where.dataBaseName = dataBaseName;
            where.dataBaseOwner = dataBaseOwner;
            where.defaultValue = defaultValue;
            where.substituteStatement = substituteStatement;
            where.alternativeRelationsType = alternativeRelationsType;
        }

        public override object Clone()
        {
            BusinessElement clone = (BusinessElement) base.Clone();
            Copy(clone);
            return clone;
        }

        #endregion

        #region ISerializable implementation

        /// <summary>Deserialization constructor for Business Elements.</summary>
        /// <param name="info">Serialization information.</param>
        /// <param name="context">Serialization context.</param>
        protected BusinessElement(SerializationInfo info, StreamingContext context)
        {
            int version;
            try
            {
                version = info.GetInt32("serialization_version");
            }
            catch (Exception)
            {
                version = 0;
            }

            if (version == 5)
            {
                parent = (BusinessElement) info.GetValue("parent", typeof (BusinessElement));
                childs = (ChildsList<BusinessElement>) info.GetValue("childs", typeof (ChildsList<BusinessElement>));
                type = (BusinessElementType) info.GetValue("type", typeof (BusinessElementType));
                fieldType = (AlrilixDbTypes) info.GetValue("fieldType", typeof (AlrilixDbTypes));
                alias = info.GetString("alias");
                localAlias = info.GetString("localAlias");
                description = info.GetString("description");
                business = info.GetString("business");
                descriptionPath = info.GetString("descriptionPath");
                path = info.GetString("path");
                invalid = info.GetBoolean("invalid");
                alternativeRelationsType = (RelationsType?) info.GetValue("alternativeRelationsType",
                                                                          typeof (RelationsType));
            }
            else if (version == 4)
            {
                parent = (BusinessElement) info.GetValue("parent", typeof (BusinessElement));
                type = (BusinessElementType) info.GetValue("type", typeof (BusinessElementType));
                fieldType = (AlrilixDbTypes) info.GetValue("fieldType", typeof (AlrilixDbTypes));
                alias = info.GetString("alias");
                localAlias = info.GetString("localAlias");
                description = info.GetString("description");
                business = info.GetString("business");
                descriptionPath = info.GetString("descriptionPath");
                path = info.GetString("path");
                invalid = info.GetBoolean("invalid");
                alternativeRelationsType = (RelationsType?) info.GetValue("alternativeRelationsType",
                                                                          typeof (RelationsType));
                // No childs are serialized for elements of type FIELD.
                if (type != BusinessElementType.FIELD)
                {
                    childs = (InternalChildsList) info.GetValue("childs", typeof (InternalChildsList));
                }
                else
                {
                    childs = new ChildsList<BusinessElement>();
                }
            }
            else if (version == 3)
            {
                parent = (BusinessElement) info.GetValue("parent", typeof (BusinessElement));
                type = (BusinessElementType) info.GetValue("type", typeof (BusinessElementType));
                fieldType = (AlrilixDbTypes) info.GetValue("fieldType", typeof (AlrilixDbTypes));
                alias = info.GetString("alias");
                localAlias = info.GetString("localAlias");
                description = info.GetString("description");
                business = info.GetString("business");
                descriptionPath = info.GetString("descriptionPath");
                path = info.GetString("path");
                invalid = info.GetBoolean("invalid");
                alternativeRelationsType = null;

                // No childs are serialized for elements of type FIELD.
                if (type != BusinessElementType.FIELD)
                {
                    childs = (InternalChildsList) info.GetValue("childs", typeof (InternalChildsList));
                }
                else
                {
                    childs = new ChildsList<BusinessElement>();
                }
            }
            else if (version == 2)
            {
                parent = (BusinessElement) info.GetValue("parent", typeof (BusinessElement));
                childs = (ChildsList<BusinessElement>) info.GetValue("childs", typeof (ChildsList<BusinessElement>));
                type = (BusinessElementType) info.GetValue("type", typeof (BusinessElementType));
                fieldType = (AlrilixDbTypes) info.GetValue("fieldType", typeof (AlrilixDbTypes));
                alias = info.GetString("alias");
                localAlias = info.GetString("localAlias");
                description = info.GetString("description");
                business = info.GetString("business");
                descriptionPath = info.GetString("descriptionPath");
                path = info.GetString("path");
                invalid = info.GetBoolean("invalid");
                alternativeRelationsType = null;
            }
            else if (version == 1)
            {
                parent = (BusinessElement) info.GetValue("parent", typeof (BusinessElement));
                childs = (ChildsList<BusinessElement>) info.GetValue("childs", typeof (ChildsList<BusinessElement>));
                type = (BusinessElementType) info.GetValue("type", typeof (BusinessElementType));
                fieldType = (AlrilixDbTypes) info.GetValue("fieldType", typeof (AlrilixDbTypes));
                alias = info.GetString("alias");
                localAlias = info.GetString("localAlias");
                description = info.GetString("description");
                business = info.GetString("business");
                relationType = (RelationsType) info.GetValue("relationType", typeof (RelationsType));
                descriptionPath = info.GetString("descriptionPath");
                path = info.GetString("path");
                invalid = info.GetBoolean("invalid");
                alternativeRelationsType = null;
            }
            else if (version == 0)
            {
                parent = (BusinessElement) info.GetValue("parent", typeof (BusinessElement));
                childs = (ChildsList<BusinessElement>) info.GetValue("childs", typeof (ChildsList<BusinessElement>));
                type = (BusinessElementType) info.GetValue("type", typeof (BusinessElementType));
                fieldType = (AlrilixDbTypes) info.GetValue("fieldType", typeof (AlrilixDbTypes));
                alias = info.GetString("alias");
                localAlias = "";
                description = info.GetString("description");
                business = info.GetString("business");
                relationType = (RelationsType) info.GetValue("relationType", typeof (RelationsType));
                descriptionPath = info.GetString("descriptionPath");
                path = info.GetString("path");
                invalid = info.GetBoolean("invalid");
                alternativeRelationsType = null;
            }
        }

        /// <summary>ISerializable implementation for BusinessElement</summary>
        /// <param name="info">Serialization information</param>
        /// <param name="context">Serialization context</param>
        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("parent", parent);
            info.AddValue("childs", childs);
            info.AddValue("serialization_version", 5);
            info.AddValue("type", type);
            info.AddValue("fieldType", fieldType);
            info.AddValue("alias", alias);
            info.AddValue("localAlias", localAlias);
            info.AddValue("description", description);
            info.AddValue("business", business);
            info.AddValue("descriptionPath", GetDescriptionPath());
            info.AddValue("path", path);
            info.AddValue("invalid", invalid);
            info.AddValue("alternativeRelationsType", alternativeRelationsType);
        }

        #endregion
    }
}
