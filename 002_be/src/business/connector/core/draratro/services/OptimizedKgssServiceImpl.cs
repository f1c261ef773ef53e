using be.draratro.technicalconnector.service.kgss.domain;
using java.util;

namespace be.business.connector.core.draratro.services
{
	/// <summary>
	/// Key service access for listings: many keys in one call, always fetched anew.
	/// </summary>
	public class OptimizedKgssServiceImpl : KgssServiceImpl
	{
		public OptimizedKgssServiceImpl()
		{
		}

		/// <summary>
		/// Maps each key id of the set to its key; one failing key fails the whole call.
		/// </summary>
		public virtual Map retrieveMultipleKeysWithoutCache(Set keyIds, byte[] myEtk, byte[] kgssEtk)
		{
			HashMap hashMap = new HashMap();
			Iterator iterator = keyIds.iterator();
			while (iterator.hasNext())
			{
				string text = (string)iterator.next();
				hashMap.put(text, getKey(text, myEtk, kgssEtk));
			}
			return hashMap;
		}
	}
}
