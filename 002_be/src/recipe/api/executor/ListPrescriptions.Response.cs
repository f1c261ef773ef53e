/*
 * AbstractSimpleResponse is a mutable record of one prescription in a prescription listing. It
 * keeps public fields and returns them through the Response getters. It can start empty or be
 * copied from any other Response. The viewer defaults to AllViewer.all() unless the copy
 * constructor overwrites it.
 */
using System;
using System.Runtime.CompilerServices;
using ikvm.runtime;
using IKVM.Attributes;
using global::java.lang;
using global::java.util;
using global::org.threeten.bp;

namespace be.recipe.api.executor
{
	[Implements(new string[] { "be.recipe.api.executor.ListPrescriptions$Response" })]
    [SourceFile("ListPrescriptions.java")]
    public class AbstractSimpleResponse : global::java.lang.Object, global::be.recipe.api.executor.ListPrescriptions.Response, global::be.recipe.api.Registered
    {

        // Public fields can be set directly, so the getters return whatever was last assigned, and
        // any field never set stays null or false.
        public LocalDateTime createdOn;

        public LocalDate expiresOn;

		public global::be.recipe.api.prescriber.Prescriber.ID prescriberId;
		
		public global::be.recipe.api.executor.ExecutorViewer viewer;

        public global::be.recipe.api.patient.Patient.ID patientId;
		
		public Prescription.Status prescriptionStatus;

        public bool feedbackIsAllowed;

        public Prescription.Type prescriptionType;

        public Prescription.RID prescriptionRid;
		
		[LineNumberTable(new byte[] { 159, 73, 162, 233, 57, 236, 71 })]
        public AbstractSimpleResponse()
        {
            // With no source, the viewer starts as AllViewer.all(), while every other field keeps
            // its default value.
            this.viewer = global::be.recipe.api.viewer.AllViewer.all();
        }

        [LineNumberTable(new byte[] { 159, 72, 98, 233, 55, 236, 74, 109, 109, 109, 109, 109, 109, 109, 109, 109 })]
        public AbstractSimpleResponse(global::be.recipe.api.executor.ListPrescriptions.Response from)
        {
            // The default is overwritten below by from.visibleTo(); if the source returns null,
            // the viewer ends up null, not the default.
            this.viewer = global::be.recipe.api.viewer.AllViewer.all();
            // Reads each getter of the source once and stores the value, so later changes to the
            // source do not show here; the source itself must not be null.
            this.feedbackIsAllowed = from.feedbackAllowed();
            this.createdOn = from.creationDate();
            this.expiresOn = from.expirationDate();
            this.prescriberId = from.prescriber();
            this.viewer = from.visibleTo();
            this.patientId = from.patient();
            this.prescriptionStatus = from.status();
            this.prescriptionType = from.type();
            this.prescriptionRid = from.rid();
        }

        [LineNumberTable(295)]
        public virtual Prescription.RID rid()
        {
            return this.prescriptionRid;
        }
		
		[LineNumberTable(300)]
		public virtual Prescription.Type type()
		{
			return this.prescriptionType;
		}
		
		[LineNumberTable(305)]
		public virtual global::be.recipe.api.patient.Patient.ID patient()
		{
			return this.patientId;
		}
		
		[LineNumberTable(310)]
		public virtual global::be.recipe.api.prescriber.Prescriber.ID prescriber()
		{
			return this.prescriberId;
		}
		
		[LineNumberTable(315)]
		public virtual LocalDateTime creationDate()
		{
			return this.createdOn;
		}
		
		[LineNumberTable(320)]
		public virtual LocalDate expirationDate()
		{
			return this.expiresOn;
		}
		
		[LineNumberTable(325)]
        public virtual global::be.recipe.api.executor.ExecutorViewer visibleTo()
        {
            return this.viewer;
        }

        [LineNumberTable(330)]
        public virtual Prescription.Status status()
        {
            return this.prescriptionStatus;
        }

        [LineNumberTable(335)]
        public virtual bool feedbackAllowed()
        {
            // Returns the copied or assigned flag, which is false by default.
            return this.feedbackIsAllowed;
        }
	}
}
