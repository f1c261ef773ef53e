/*
 * Plain data types for a prescription executor service, mapped to XML through JAXB field or
 * property access. Request parameters hold plain values such as a symmetric key, a rid, a patient
 * id and a page. Wrapper elements and responses carry other content only as byte arrays in
 * elements whose names end in "Sealed", and result types extending ResponseType hold the returned
 * values. GetPrescriptionForExecutorResult builds itself by copying properties from another
 * result, and ListNotificationsItem forwards most calls to a wrapped item and can carry a linked
 * exception. No type here converts between the byte arrays and the plain values, so filling and
 * reading each side is up to the callers.
 */
namespace be.business.connector.recipe.executor.domain
{
    /// <summary>
    /// With field access, JAXB reads and writes the private fields directly, so symmKey and page
    /// are bound by field whether or not accessors exist.
    /// </summary>
    [javax.xml.bind.annotation.XmlRootElement(@namespace = "http://services.recipe.be/executor")]
    [javax.xml.bind.annotation.XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
    [javax.xml.bind.annotation.XmlType(name = "GetAllRidInProcessParam")]
    [global::IKVM.Attributes.ConstantPool(new object[] {
    (byte)10
    , "Ljavax/validation/constraints/NotNull;"
    , "Ljavax/validation/Valid;"
    })]
    public class GetAllRidInProcessParam : global::java.lang.Object
    {
        // JAXB needs a public no-argument constructor to create the object before filling its
        // fields during unmarshalling.
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
        159, 136, 66, 105})]
        public GetAllRidInProcessParam()
        {
        }
        
        // The setter and getter store and return the same array reference without copying, so any
        // caller that changes the array also changes the key held here.
        private byte[] symmKey;
        
        // The validation annotations let a Bean Validation run reject a missing page and go on to
        // check the constraints declared inside Page itself.
        [global::IKVM.Attributes.RuntimeVisibleTypeAnnotations(new byte[] {
        (byte)0, (byte)2, (byte)19, (byte)0, (byte)0, (byte)10, (byte)0, (byte)0, 
        (byte)19, (byte)0, (byte)0, (byte)11, (byte)0, (byte)0})]
        [global::javax.validation.ValidAttribute(new object[] {
        (byte)64
        , "Ljavax/validation/Valid;"})]
        [global::javax.validation.constraints.NotNullAttribute(new object[] {
        (byte)64
        , "Ljavax/validation/constraints/NotNull;"})]
        private global::be.business.connector.recipe.domain.Page page;
        
        // Assigning null is accepted, and symmKey is then left out of the marshalled XML.
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
        159, 134, 130, 104})]
        public virtual void setSymmKey(byte[] symmKey)
        {
            this.symmKey = symmKey;
        }
        
        [global::IKVM.Attributes.LineNumberTable(43)]
        public virtual byte[] getSymmKey()
        {
            return this.symmKey;
        }
    }

    /// <summary>
    /// Can be serialized both by Java serialization and by .NET ISerializable, and XML-mapped by
    /// field, so the one result byte array travels by any of the three routes.
    /// </summary>
    [global::System.Serializable]
    [javax.xml.bind.annotation.XmlRootElement(@namespace = "http://services.recipe.be/executor")]
    [javax.xml.bind.annotation.XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
    [javax.xml.bind.annotation.XmlType(name = "GetAllRidInProcessResponse")]
    [global::IKVM.Attributes.Implements(new string[] {
    "java.io.Serializable"})]
    public class GetAllRidInProcessResponse : global::java.lang.Object, global::java.io.Serializable.__Interface, global::System.Runtime.Serialization.ISerializable
    {
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
        159, 135, 130, 105})]
        public GetAllRidInProcessResponse()
        {
        }
        
        // Java serialization compares this value when reading a stream, so changing it makes data
        // written with the old value fail to deserialize.
        private const long serialVersionUID = 1L;
        
        // The element name in the XML comes from this annotation, not from the field name, so
        // renaming the field leaves the wire format unchanged.
        [global::javax.xml.bind.annotation.XmlElement(name = "GetAllRidInProcessResultSealed")]
        protected internal byte[] getAllRidInProcessResultSealed;
        
        // Returns the stored array itself, which is null until the setter has been called.
        [global::IKVM.Attributes.LineNumberTable(37)]
        public virtual byte[] getGetAllRidInProcessResultSealed()
        {
            return this.getAllRidInProcessResultSealed;
        }
        
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
        159, 131, 98, 104})]
        public virtual void setGetAllRidInProcessResultSealed(byte[] getAllRidInProcessResultSealed)
        {
            this.getAllRidInProcessResultSealed = getAllRidInProcessResultSealed;
        }
        
        // Lets a response be passed wherever the java.io.Serializable interface value is expected,
        // by wrapping the reference in that value.
        [global::IKVM.Attributes.HideFromJava]
        public static implicit operator global::java.io.Serializable(GetAllRidInProcessResponse response)
        {
            global::java.io.Serializable serializable;
            serializable.__n419d09ce27d40ccf8a2fb2a7 = response;
            return serializable;
        }
        
        // Writes the object's Java-serializable field state into the .NET SerializationInfo, so
        // the same fields are saved by both serialization routes.
        [global::System.Security.SecurityCritical]
        [global::IKVM.Attributes.HideFromJava]
        protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
        {
            global::ikvm.@internal.Serialization.writeObject(this, info);
        }
        
        // The explicit interface method only forwards to the protected virtual one, so a subclass
        // that overrides GetObjectData is still used by .NET serialization.
        void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo p0, global::System.Runtime.Serialization.StreamingContext p1)
        {
            GetObjectData(p0, p1);
        }
        
        // .NET deserialization calls this constructor and readObject restores the fields written
        // by GetObjectData, so the two must stay in step.
        [global::IKVM.Attributes.HideFromJava]
        protected GetAllRidInProcessResponse(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
        {
            global::ikvm.@internal.Serialization.readObject(this, info);
        }
    }

    /// <summary>
    /// The result type for the rid query. It inherits whatever status data ResponseType carries and
    /// adds a list of rid strings.
    /// </summary>
    [javax.xml.bind.annotation.XmlType(name = "GetAllRidInProcessResult")]
    [javax.xml.bind.annotation.XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
    [javax.xml.bind.annotation.XmlRootElement(@namespace = "http://services.recipe.be/executor")]
    public class GetAllRidInProcessResult : global::be.recipe.services.core.ResponseType
    {
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
        159, 135, 162, 105})]
        public GetAllRidInProcessResult()
        {
        }
        
        private const long serialVersionUID = 1L;
        
        /// <summary>
        /// Typed only as a raw List, though the signature declares String elements. It stays null
        /// until addRid or setRids is called.
        /// </summary>
        [global::IKVM.Attributes.Signature("Ljava/util/List<Ljava/lang/String;>;")]
        private global::java.util.List rids;
        
        /// <summary>
        /// Creates the list on first use. For example, on a new result getRids returns null, and
        /// after addRid("r1") and addRid("r1") it returns a list of two equal entries, since
        /// duplicates are not checked.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
        159, 132, 98, 108, 140, 112})]
        public virtual void addRid(string rid)
        {
            if (this.rids == null)
            {
                this.rids = new global::java.util.ArrayList();
            }
            this.rids.add(rid);
        }
        
        /// <summary>
        /// Returns the live list, not a copy, so additions made through it show up here. Callers
        /// must handle null when no rid was ever added.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(53)]
        [global::IKVM.Attributes.Signature("()Ljava/util/List<Ljava/lang/String;>;")]
        public virtual global::java.util.List getRids()
        {
            return this.rids;
        }
        
        /// <summary>
        /// Replaces the list reference. Later addRid calls append to the list passed in, and
        /// passing null makes the next addRid start a fresh ArrayList.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
        159, 127, 162, 104})]
        [global::IKVM.Attributes.Signature("(Ljava/util/List<Ljava/lang/String;>;)V")]
        public virtual void setRids(global::java.util.List rids)
        {
            this.rids = rids;
        }
    }

    /// <summary>
    /// Extends the sealed-result type with four extra values that the copying constructor does not
    /// fill: sealedContent, encryptionKey, insurabilityResponse and messageId.
    /// </summary>
    public class GetPrescriptionForExecutorResult : global::be.recipe.services.executor.GetPrescriptionForExecutorResultSealed
    {
        /// <summary>
        /// Copies ten properties from root through the setters, so a subclass overriding a setter
        /// sees each call. References such as the prescription bytes are shared with root, not
        /// copied. A null root throws on the first getter.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
        159, 135, 162, 105, 109, 109, 109, 109, 109, 109, 109, 109, 109, 111})]
        public GetPrescriptionForExecutorResult(global::be.recipe.services.executor.GetPrescriptionForExecutorResultSealed root)
        {
            this.setCreationDate(root.getCreationDate());
            this.setEncryptionKeyId(root.getEncryptionKeyId());
            this.setFeedbackAllowed(root.isFeedbackAllowed());
            this.setPatientId(root.getPatientId());
            this.setPrescriberId(root.getPrescriberId());
            this.setPrescription(root.getPrescription());
            this.setPrescriptionType(root.getPrescriptionType());
            this.setRid(root.getRid());
            this.setExpirationDate(root.getExpirationDate());
            this.setVision(root.getVision());
        }

        /// <summary>
        /// Set only through setSealedContent, and null after either constructor.
        /// </summary>
        private byte[] sealedContent;
        
        /// <summary>
        /// Held by reference like the other arrays here. Neither constructor sets it.
        /// </summary>
        private byte[] encryptionKey;
        
        /// <summary>
        /// Stays null unless set explicitly after construction.
        /// </summary>
        private string insurabilityResponse;
        
        /// <summary>
        /// Stays null unless set explicitly after construction.
        /// </summary>
        private string messageId;
        
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
        159, 130, 98, 104})]
        public virtual void setSealedContent(byte[] sealedContent)
        {
            this.sealedContent = sealedContent;
        }

        [global::IKVM.Attributes.LineNumberTable(new byte[] {
        159, 128, 98, 104})]
        public virtual void setEncryptionKey(byte[] encryptionKey)
        {
            this.encryptionKey = encryptionKey;
        }

        /// <summary>
        /// Leaves every inherited and extra property at its default, for callers that fill the
        /// object through setters.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
        159, 135, 66, 105})]
        public GetPrescriptionForExecutorResult()
        {
        }
        
        /// <summary>
        /// Returns the stored reference, which is null if setSealedContent was never called.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(45)]
        public virtual byte[] getSealedContent()
        {
            return this.sealedContent;
        }
        
        [global::IKVM.Attributes.LineNumberTable(53)]
        public virtual byte[] getEncryptionKey()
        {
            return this.encryptionKey;
        }
        
        /// <summary>
        /// Stored as given, with no parsing or check of its format.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
        159, 127, 98, 104})]
        public virtual void setInsurabilityResponse(string insurabilityResponse)
        {
            this.insurabilityResponse = insurabilityResponse;
        }
        
        [global::IKVM.Attributes.LineNumberTable(65)]
        public virtual string getInsurabilityResponse()
        {
            return this.insurabilityResponse;
        }
        
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
        159, 125, 98, 104})]
        public virtual void setMessageId(string messageId)
        {
            this.messageId = messageId;
        }
        
        [global::IKVM.Attributes.LineNumberTable(73)]
        public virtual string getMessageId()
        {
            return this.messageId;
        }
    }

    /// <summary>
    /// Request element for a status query. Its only content is the parameter object as bytes under
    /// GetPrescriptionStatusParamSealed.
    /// </summary>
    [javax.xml.bind.annotation.XmlRootElement(@namespace = "http://services.recipe.be/executor")]
    [javax.xml.bind.annotation.XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
    [javax.xml.bind.annotation.XmlType(name = "GetPrescriptionStatus")]
    public class GetPrescriptionStatus : global::java.lang.Object
    {
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
        159, 136, 162, 105})]
        public GetPrescriptionStatus()
        {
        }
        
        /// <summary>
        /// The annotation fixes the XML element name, so renaming the field does not change the
        /// wire format.
        /// </summary>
        [global::javax.xml.bind.annotation.XmlElement(name = "GetPrescriptionStatusParamSealed")]
        protected internal byte[] getPrescriptionStatusParamSealed;
        
        [global::IKVM.Attributes.LineNumberTable(36)]
        public virtual byte[] getGetPrescriptionStatusParamSealed()
        {
            return this.getPrescriptionStatusParamSealed;
        }
        
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
        159, 131, 130, 104})]
        public virtual void setGetPrescriptionStatusParamSealed(byte[] getPrescriptionStatusParamSealed)
        {
            this.getPrescriptionStatusParamSealed = getPrescriptionStatusParamSealed;
        }
    }

    /// <summary>
    /// Declares no XmlAccessorType, so JAXB's default access applies and the getter/setter pairs
    /// for symmKey and rid are what get bound.
    /// </summary>
    [javax.xml.bind.annotation.XmlRootElement(@namespace = "http://services.recipe.be/executor")]
    public class GetPrescriptionStatusParam : global::java.lang.Object
    {
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
        159, 137, 66, 105})]
        public GetPrescriptionStatusParam()
        {
        }
        
        /// <summary>
        /// Held by reference, so later changes to the caller's array also change this value.
        /// </summary>
        private byte[] symmKey;
        
        /// <summary>
        /// The rid whose status is asked for. It is stored as given, with no check for null or
        /// format.
        /// </summary>
        private string rid;
        
        [global::IKVM.Attributes.LineNumberTable(29)]
        public virtual byte[] getSymmKey()
        {
            return this.symmKey;
        }
        
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
        159, 133, 162, 104})]
        public virtual void setSymmKey(byte[] symmKey)
        {
            this.symmKey = symmKey;
        }
        
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
        159, 130, 98, 104})]
        public virtual void setRid(string rid)
        {
            this.rid = rid;
        }
        
        [global::IKVM.Attributes.LineNumberTable(58)]
        public virtual string getRid()
        {
            return this.rid;
        }
    }

    /// <summary>
    /// Response element for a status query. The result reaches the caller only as bytes under
    /// GetPrescriptionStatusResultSealed.
    /// </summary>
    [javax.xml.bind.annotation.XmlRootElement(@namespace = "http://services.recipe.be/executor")]
    [javax.xml.bind.annotation.XmlType(name = "GetPrescriptionStatusResponse")]
    [javax.xml.bind.annotation.XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
    public class GetPrescriptionStatusResponse : global::java.lang.Object
    {
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
        159, 135, 66, 105})]
        public GetPrescriptionStatusResponse()
        {
        }
        
        private const long serialVersionUID = 1L;
        
        /// <summary>
        /// The element name comes from the annotation, so the field can be renamed without changing
        /// the XML.
        /// </summary>
        [global::javax.xml.bind.annotation.XmlElement(name = "GetPrescriptionStatusResultSealed")]
        protected internal byte[] getPrescriptionStatusResultSealed;
        
        [global::IKVM.Attributes.LineNumberTable(37)]
        public virtual byte[] getGetPrescriptionStatusResultSealed()
        {
            return this.getPrescriptionStatusResultSealed;
        }
        
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
        159, 131, 162, 104})]
        public virtual void setGetPrescriptionStatusResultSealed(byte[] getPrescriptionStatusResultSealed)
        {
            this.getPrescriptionStatusResultSealed = getPrescriptionStatusResultSealed;
        }
    }

    /// <summary>
    /// Holds one PrescriptionStatus on top of ResponseType and supports Java serialization, .NET
    /// serialization and XML mapping at once.
    /// </summary>
    [javax.xml.bind.annotation.XmlRootElement(@namespace = "http://services.recipe.be/executor")]
    [javax.xml.bind.annotation.XmlType(name = "GetPrescriptionStatusResult")]
    [javax.xml.bind.annotation.XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
    [global::System.Serializable]
    [global::IKVM.Attributes.Implements(new string[] {
    "java.io.Serializable"})]
    public class GetPrescriptionStatusResult : global::be.recipe.services.core.ResponseType, global::System.Runtime.Serialization.ISerializable, global::java.io.Serializable.__Interface
    {
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
        159, 136, 162, 105})]
        public GetPrescriptionStatusResult()
        {
        }
        
        private const long serialVersionUID = 1L;
        
        // Bound by field under FIELD access. It is null after the no-argument constructor until a
        // status is set.
        private global::be.recipe.services.core.PrescriptionStatus prescriptionStatus;
        
        [global::IKVM.Attributes.LineNumberTable(36)]
        public virtual global::be.recipe.services.core.PrescriptionStatus getPrescriptionStatus()
        {
            return this.prescriptionStatus;
        }
        
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
        159, 131, 130, 104})]
        public virtual void setPrescriptionStatus(global::be.recipe.services.core.PrescriptionStatus status)
        {
            this.prescriptionStatus = status;
        }
        
        // Convenience constructor that sets the status in one step. A null status is accepted and
        // stored.
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
        159, 128, 66, 105, 104})]
        public GetPrescriptionStatusResult(global::be.recipe.services.core.PrescriptionStatus status)
        {
            this.prescriptionStatus = status;
        }
        
        // Wraps the reference so a result can be passed where the java.io.Serializable interface
        // value is expected.
        [global::IKVM.Attributes.HideFromJava]
        public static implicit operator global::java.io.Serializable(GetPrescriptionStatusResult result)
        {
            global::java.io.Serializable serializable;
            serializable.__n419d09ce27d40ccf8a2fb2a7 = result;
            return serializable;
        }
        
        // Puts the Java-serialized state, including prescriptionStatus, into SerializationInfo for
        // .NET serialization.
        [global::System.Security.SecurityCritical]
        [global::IKVM.Attributes.HideFromJava]
        protected virtual void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
        {
            global::ikvm.@internal.Serialization.writeObject(this, info);
        }
        
        // Forwards to the protected virtual method so that subclass overrides take part.
        void global::System.Runtime.Serialization.ISerializable.GetObjectData(global::System.Runtime.Serialization.SerializationInfo p0, global::System.Runtime.Serialization.StreamingContext p1)
        {
            GetObjectData(p0, p1);
        }
        
        // Called by .NET deserialization, where readObject restores the fields saved by
        // GetObjectData.
        [global::IKVM.Attributes.HideFromJava]
        protected GetPrescriptionStatusResult(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
        {
            global::ikvm.@internal.Serialization.readObject(this, info);
        }
    }

    /// <summary>
    /// Wraps another ListNotificationsItem and forwards content, sender and sent date to it, adding
    /// a linked exception that takes over content reads once set.
    /// </summary>
    public class ListNotificationsItem : global::be.recipe.services.executor.ListNotificationsItem
    {
        /// <summary>
        /// The wrapped item that all property calls forward to. Every method except getContent
        /// dereferences it without a null check.
        /// </summary>
        internal global::be.recipe.services.executor.ListNotificationsItem root;

        /// <summary>
        /// When not null, getContent throws instead of reading content.
        /// </summary>
        internal global::System.Exception linkedException;

        /// <summary>
        /// Clears both fields and then stores root, so a null root leaves a wrapper whose
        /// forwarding setters and getters throw.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
        159, 136, 98, 233, 83, 168, 232, 43, 104})]
        public ListNotificationsItem(global::be.recipe.services.executor.ListNotificationsItem root)
        {
            this.root = null;
            this.linkedException = null;
            this.root = root;
        }

        /// <summary>
        /// Checks in order. A set linked exception is thrown wrapped in a RuntimeException even
        /// when root holds content, then a null root gives null, and otherwise root's content is
        /// returned.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
        159, 129, 162, 108, 146})]
        public override byte[] getContent()
        {
            if (this.linkedException != null)
            {
                global::System.Exception ex = this.linkedException;
                throw new global::java.lang.RuntimeException(ex);
            }
            if (this.root == null)
                return null;
            return this.root.getContent();
        }

        /// <summary>
        /// Has no null check, unlike getContent, so on a wrapper built without a root this throws.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
        159, 121, 162, 111})]
        public override void setContent(byte[] arg0)
        {
            this.root.setContent(arg0);
        }

        /// <summary>
        /// Once set, every getContent call throws until it is set back to null. The other
        /// properties still read and write the wrapped item.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
        159, 132, 66, 104})]
        public virtual void setLinkedException(global::System.Exception linkedException)
        {
            this.linkedException = linkedException;
        }

        [global::IKVM.Attributes.LineNumberTable(21)]
        public virtual global::System.Exception getLinkedException()
        {
            return this.linkedException;
        }

        /// <summary>
        /// Creates a wrapper with no root. Only getContent copes with that, returning null when no
        /// exception is linked.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
        159, 135, 130, 233, 78, 168, 232, 48})]
        public ListNotificationsItem()
        {
            this.root = null;
            this.linkedException = null;
        }

        /// <summary>
        /// Forwards to root with no null check.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(67)]
        public override string getSentBy()
        {
            return this.root.getSentBy();
        }

        [global::IKVM.Attributes.LineNumberTable(new byte[] {
        159, 118, 98, 111})]
        public override void setSentBy(string arg0)
        {
            this.root.setSentBy(arg0);
        }

        /// <summary>
        /// Returns root's Calendar itself, so changing it changes the wrapped item's date.
        /// </summary>
        public override global::java.util.Calendar getSentDate()
        {
            return this.root.getSentDate();
        }

        /// <summary>
        /// Converts the Date into a Calendar from Calendar.getInstance, which uses the default time
        /// zone and locale, then hands that new Calendar to root.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
        159, 115, 66, 103, 104, 111})]
        [global::IKVM.Attributes.Throws(new string[] {
        "be.business.connector.core.exceptions.IntegrationModuleException"})]
        public virtual void setSentDate(global::java.util.Date arg0)
        {
            global::java.util.Calendar calendar = global::java.util.Calendar.getInstance();
            calendar.setTime(arg0);
            this.root.setSentDate(calendar);
        }

        /// <summary>
        /// Forwards to root and compares root with obj as given. Equality, hash code and string
        /// form all come from the wrapped item, so the three stay consistent with each other.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(114)]
        public override bool equals(object obj)
        {
            return global::java.lang.Object.instancehelper_equals(this.root, obj);
        }

        [global::IKVM.Attributes.LineNumberTable(118)]
        public override int hashCode()
        {
            return global::java.lang.Object.instancehelper_hashCode(this.root);
        }

        [global::IKVM.Attributes.LineNumberTable(122)]
        public override string toString()
        {
            return global::java.lang.Object.instancehelper_toString(this.root);
        }
    }

    /// <summary>
    /// Request element for a history listing. The parameter object travels only as bytes under
    /// ListPrescriptionHistoryParamSealed.
    /// </summary>
    [javax.xml.bind.annotation.XmlRootElement(@namespace = "http://services.recipe.be/executor")]
    [javax.xml.bind.annotation.XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
    [javax.xml.bind.annotation.XmlType(name = "ListPrescriptionHistory")]
    public class ListPrescriptionHistory : global::java.lang.Object
    {
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
        159, 136, 66, 105})]
        public ListPrescriptionHistory()
        {
        }
        
        /// <summary>
        /// The element name is fixed by the annotation, independent of the field name.
        /// </summary>
        [global::javax.xml.bind.annotation.XmlElement(name = "ListPrescriptionHistoryParamSealed")]
        protected internal byte[] listPrescriptionHistoryParamSealed;
        
        [global::IKVM.Attributes.LineNumberTable(28)]
        public virtual byte[] getListPrescriptionHistoryParamSealed()
        {
            return this.listPrescriptionHistoryParamSealed;
        }
        
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
        159, 134, 66, 104})]
        public virtual void setListPrescriptionHistoryParamSealed(byte[] listPrescriptionHistoryParamSealed)
        {
            this.listPrescriptionHistoryParamSealed = listPrescriptionHistoryParamSealed;
        }
    }

    /// <summary>
    /// One history entry pairing a rid with its PrescriptionStatus, bound by field for XML.
    /// </summary>
    [javax.xml.bind.annotation.XmlRootElement(@namespace = "http://services.recipe.be/executor")]
    [javax.xml.bind.annotation.XmlType(name = "ListPrescriptionHistoryItem")]
    [javax.xml.bind.annotation.XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
    public class ListPrescriptionHistoryItem : global::java.lang.Object
    {
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
        159, 135, 162, 105})]
        public ListPrescriptionHistoryItem()
        {
        }
        
        private string rid;
        
        private global::be.recipe.services.core.PrescriptionStatus prescriptionStatus;
        
        /// <summary>
        /// Stores both values as given. Either may be null.
        /// </summary>
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
        159, 132, 162, 105, 104, 104})]
        public ListPrescriptionHistoryItem(string rid, global::be.recipe.services.core.PrescriptionStatus prescriptionStatus)
        {
            this.rid = rid;
            this.prescriptionStatus = prescriptionStatus;
        }
        
        [global::IKVM.Attributes.LineNumberTable(54)]
        public virtual global::be.recipe.services.core.PrescriptionStatus getPrescriptionStatus()
        {
            return this.prescriptionStatus;
        }
        
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
        159, 126, 66, 104})]
        public virtual void setPrescriptionStatus(global::be.recipe.services.core.PrescriptionStatus prescriptionStatus)
        {
            this.prescriptionStatus = prescriptionStatus;
        }
        
        [global::IKVM.Attributes.LineNumberTable(73)]
        public virtual string getRid()
        {
            return this.rid;
        }
        
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
        159, 122, 162, 104})]
        public virtual void setRid(string rid)
        {
            this.rid = rid;
        }
    }

    /// <summary>
    /// Parameters for a history listing: the symmetric key, the patient whose prescriptions are
    /// listed, and the page to return, all bound by field.
    /// </summary>
    [javax.xml.bind.annotation.XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
    [javax.xml.bind.annotation.XmlRootElement(@namespace = "http://services.recipe.be/executor")]
    [javax.xml.bind.annotation.XmlType(name = "ListPrescriptionHistoryParam")]
    [global::IKVM.Attributes.ConstantPool(new object[] {
    (byte)14
    , "Ljavax/validation/constraints/NotNull;"
    , "Ljavax/validation/Valid;"
    })]
    public class ListPrescriptionHistoryParam : global::java.lang.Object
    {
        [global::IKVM.Attributes.LineNumberTable(20)]
        public ListPrescriptionHistoryParam()
        {
        }
        
        private byte[] symmKey;
        
        private string patientId;
        
        // The validation annotations make a Bean Validation run fail when page is null and also
        // check the constraints inside Page.
        [global::IKVM.Attributes.RuntimeVisibleTypeAnnotations(new byte[] {
        (byte)0, (byte)2, (byte)19, (byte)0, (byte)0, (byte)14, (byte)0, (byte)0, 
        (byte)19, (byte)0, (byte)0, (byte)15, (byte)0, (byte)0})]
        [global::javax.validation.ValidAttribute(new object[] {
        (byte)64
        , "Ljavax/validation/Valid;"})]
        [global::javax.validation.constraints.NotNullAttribute(new object[] {
        (byte)64
        , "Ljavax/validation/constraints/NotNull;"})]
        private global::be.business.connector.recipe.domain.Page page;
        
        [global::IKVM.Attributes.LineNumberTable(39)]
        public virtual byte[] getSymmKey()
        {
            return this.symmKey;
        }
        
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
        159, 130, 98, 104})]
        public virtual void setSymmKey(byte[] symmKey)
        {
            this.symmKey = symmKey;
        }
        
        [global::IKVM.Attributes.LineNumberTable(58)]
        public virtual string getPatientId()
        {
            return this.patientId;
        }
        
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
        159, 125, 66, 104})]
        public virtual void setPatientId(string patientId)
        {
            this.patientId = patientId;
        }
        
        // May return null if the object was built without a page and never validated.
        [global::IKVM.Attributes.LineNumberTable(77)]
        public virtual global::be.business.connector.recipe.domain.Page getPage()
        {
            return this.page;
        }

        // Accepts null. The NotNull rule is enforced only when a validator is run on this object,
        // not here.
        [global::IKVM.Attributes.LineNumberTable(new byte[] {
        159, 121, 162, 104})]
        public virtual void setPage(global::be.business.connector.recipe.domain.Page page)
        {
            this.page = page;
        }
    }
}
