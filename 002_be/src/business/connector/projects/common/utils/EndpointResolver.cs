using be.business.connector.core.exceptions;
using be.business.connector.core.utils;
using org.apache.commons.lang;
namespace be.business.connector.projects.common.utils
{
    /// <summary>
    /// Class that resolves an endpoint url for a given endpoint name
    /// </summary>
    public class EndpointResolver
    {
        /// <summary>
        /// Method to retrieve the endpoint that belong to given name.
        /// </summary>
        /// <param name="endpointName"></param>
        /// <returns>string with endpoint</returns>
        public static string getEndpointUrlString(string endpointName)
        {
            // An empty or missing property is treated the same and raises an error naming the
            // endpoint.
            string endpoint = PropertyHandler.getInstance().getProperty(endpointName);
            if (StringUtils.isEmpty(endpoint))
            {
                throw new IntegrationModuleException(I18nHelper.getLabel("technical.connector.error.endpoint.not.found", new object[] { endpointName }));
            }
            return endpoint;
        }

        /// <summary>
        /// Not to be used.
        /// </summary>
        private EndpointResolver()
        { 
        
        }
    }
}
