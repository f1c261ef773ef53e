/*
 * Overrides the executor integration module's read and write calls so that they return made-up
 * results built locally, ignoring every request parameter. Each list-style call picks its item
 * count from a new Random and fills items with fixed text plus the loop index. Statuses are drawn
 * at random from PrescriptionStatus. No state is kept between calls, so repeated calls with the
 * same request give different results. The one lookup by rid is not mocked and throws instead.
 */
namespace be.business.connector.recipe.executor.mock
{
	using global::be.business.connector.recipe.executor.domain;
	using global::be.recipe.services.core;
	using global::be.recipe.services.executor;
	using global::java.lang;
	using global::java.util;
	using GetPrescriptionForExecutorResult = global::be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult;
	using GetPrescriptionStatusParam = global::be.recipe.services.executor.GetPrescriptionStatusParam;
	using GetPrescriptionStatusResult = global::be.recipe.services.executor.GetPrescriptionStatusResult;
	
	
	public class ExecutorIntegrationModuleV4Mock : ExecutorIntegrationModuleDevV4Impl
	{
		
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void ke()
		{
		}
		
		[global::IKVM.Attributes.LineNumberTable(new byte[] {
        159, 134, 98, 105})]
		public ExecutorIntegrationModuleV4Mock()
		{
		}
		
		[global::IKVM.Attributes.LineNumberTable(new byte[] {
        159, 132, 98, 103, 110, 106, 103, 127, 2, 108, 
        127, 2, 238, 59, 234, 71})]
		public override ListOpenPrescriptionsResult getData(ListOpenPrescriptionsParam request)
		{
			ListOpenPrescriptionsResult listOpenPrescriptionsResult = new ListOpenPrescriptionsResult();
			// nextInt(10) gives 0 to 9, and the loop starts at 1, so the list holds num minus one
			// items. For example, 0 or 1 gives an empty list, while 9 gives eight prescriptions
			// with rids BEP01 through BEP08 and patients patient1 through patient8.
			int num = new Random().nextInt(10);
			for (int i = 1; i < num; i++)
			{
				GetOpenPrescriptionForExecutor prescription = new GetOpenPrescriptionForExecutor();
				prescription.setRid(new StringBuilder().append("BEP0").append(i).toString());
				// The creation date is the current time when each item is built, not a stored
				// value.
				prescription.setCreationDate(Calendar.getInstance());
				prescription.setPatientId(new StringBuilder().append("patient").append(i).toString());
				listOpenPrescriptionsResult.getPrescriptions().add(prescription);
			}
			// Always false, so a caller paging through results stops after this one page.
			listOpenPrescriptionsResult.setHasMoreResults(global::java.lang.Boolean.FALSE);
			return listOpenPrescriptionsResult;
		}
		
		[global::IKVM.Attributes.LineNumberTable(new byte[] {
        159, 128, 130, 103, 114, 110})]
		public override GetPrescriptionStatusResult getData(GetPrescriptionStatusParam request)
		{
			GetPrescriptionStatusResult getPrescriptionStatusResult = new GetPrescriptionStatusResult();
			// The index is drawn over the enum's length, so it always falls inside the values()
			// array and each status is equally likely.
			int num = new Random().nextInt(PrescriptionStatus.values().Length);
			getPrescriptionStatusResult.setPrescriptionStatus(PrescriptionStatus.values()[num]);
			return getPrescriptionStatusResult;
		}
		
		[global::IKVM.Attributes.LineNumberTable(new byte[] {
        159, 125, 98, 103, 110, 106, 103, 127, 2, 115, 
        111, 238, 59, 234, 72})]
		public override ListRidsHistoryResult getData(ListRidsHistoryParam request)
		{
			ListRidsHistoryResult listRidsHistoryResult = new ListRidsHistoryResult();
			int num = new Random().nextInt(10);
			// The same zero-to-eight count rule applies here; rids are the fixed prefix plus the
			// index, for example BEP0JNT91911 for i = 1.
			for (int i = 1; i < num; i++)
			{
				ListRidsHistoryResultItem item = new ListRidsHistoryResultItem();
				item.setRid(new StringBuilder().append("BEP0JNT9191").append(i).toString());
				// Each item gets its own random status, so items in one result can differ.
				int num2 = new Random().nextInt(PrescriptionStatus.values().Length);
				item.setPrescriptionStatus(PrescriptionStatus.values()[num2]);
				listRidsHistoryResult.getItems().add(item);
			}
			listRidsHistoryResult.setHasMoreResults(global::java.lang.Boolean.FALSE);
			return listRidsHistoryResult;
		}
		
		[global::IKVM.Attributes.LineNumberTable(new byte[] {
        159, 121, 162, 103, 110, 106, 103, 108, 127, 2, 
        238, 60, 234, 70})]
		public override ListReservationsResult getData(ListReservationsParam request)
		{
			ListReservationsResult listReservationsResult = new ListReservationsResult();
			int num = new Random().nextInt(10);
			for (int i = 1; i < num; i++)
			{
				ListReservationsResultItem item = new ListReservationsResultItem();
				// Every reservation carries the same executor id; only the rid varies with the
				// index.
				item.setExecutorId("123456789");
				item.setRid(new StringBuilder().append("BEP0JNT9191").append(i).toString());
				listReservationsResult.getItems().add(item);
			}
			listReservationsResult.setHasMoreResults(global::java.lang.Boolean.FALSE);
			return listReservationsResult;
		}
		
		[global::IKVM.Attributes.LineNumberTable(new byte[] {
        159, 117, 162, 103, 110, 106, 50, 170})]
		public override ListRidsInProcessResult getData(ListRidsInProcessParam request)
		{
			ListRidsInProcessResult listRidsInProcessResult = new ListRidsInProcessResult();
			int num = new Random().nextInt(10);
			for (int i = 1; i < num; i++)
			{
				// The same rid is added on every pass, so the list holds up to eight identical
				// entries.
				listRidsInProcessResult.getRids().add("BEP0JNT9191");
			}
			listRidsInProcessResult.setHasMoreResults(global::java.lang.Boolean.FALSE);
			return listRidsInProcessResult;
		}
		
		[global::IKVM.Attributes.LineNumberTable(new byte[] {
        159, 113, 66, 103, 110, 106, 103, 108, 115, 111, 
        108, 238, 58, 234, 72})]
		public override PutRidsInProcessResult putData(PutRidsInProcessParam request)
		{
			PutRidsInProcessResult putRidsInProcessResult = new PutRidsInProcessResult();
			int num = new Random().nextInt(10);
			// Unlike the list calls, this result never has hasMoreResults set. Every item repeats
			// the same rid and status updater, with only the status drawn at random.
			for (int i = 1; i < num; i++)
			{
				PutRidsInProcessResultItem item = new PutRidsInProcessResultItem();
				item.setRid("123456789");
				int num2 = new Random().nextInt(PrescriptionStatus.values().Length);
				item.setPrescriptionStatus(PrescriptionStatus.values()[num2]);
				item.setStatusUpdater("987654321");
				putRidsInProcessResult.getItems().add(item);
			}
			return putRidsInProcessResult;
		}
		
		[global::IKVM.Attributes.LineNumberTable(134)]
		public override GetPrescriptionForExecutorResult getAndMarkAsDelivered(string rid)
		{
			// Any call fails with UnsupportedOperationException, so callers of this mock must not
			// reach delivery marking.
			throw new UnsupportedOperationException();
		}
	}
}
