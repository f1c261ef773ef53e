/*
 * Turns a patient's lock and unlock requests into a PutVisionExecutors update for the same
 * prescription. Each method builds a fresh request, copies the prescription, picks a viewer and
 * calls target.update exactly once.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace be.recipe.api.patient
{
    public class Dispatcher : global::java.lang.Object
    {
        [Signature("(Lbe/recipe/api/patient/LockPrescription$Request;Lbe/recipe/api/patient/PutVisionExecutors<Lbe/recipe/api/patient/PutVisionExecutors$Request;>;)V")]
        [LineNumberTable(new byte[] { 159, 140, 66, 103, 109, 108, 106 })]
        public static void @lock(global::be.recipe.api.patient.LockPrescription.Request from, global::be.recipe.api.patient.PutVisionExecutors target)
        {
            // Locking narrows the viewer to PatientViewer.patient(). A null from or target throws
            // NullReferenceException before or at the update call.
            var request = new PutVisionExecutors.Request();
            request.prescription = from.prescription;
            request.viewer = global::be.recipe.api.viewer.PatientViewer.patient();
            target.update(request);
        }

        [Signature("(Lbe/recipe/api/patient/UnlockPrescription;Lbe/recipe/api/patient/PutVisionExecutors<Lbe/recipe/api/patient/PutVisionExecutors$Request;>;)V")]
        [LineNumberTable(new byte[] { 159, 139, 162, 103, 109, 108, 106 })]
        public static void unlock(global::be.recipe.api.patient.UnlockPrescription from, global::be.recipe.api.patient.PutVisionExecutors target)
        {
            // Unlocking sets AllViewer.all(), the same value AbstractSimpleResponse uses as its
            // visibleToExecutors default, so an unlocked prescription matches a freshly built
            // response.
            var request = new PutVisionExecutors.Request();
            request.prescription = from.prescription;
            request.viewer = global::be.recipe.api.viewer.AllViewer.all();
            target.update(request);
        }

        [LineNumberTable(6)]
        public Dispatcher()
        {
        }
    }
}
