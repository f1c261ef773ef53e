/*
 * Contract for objects that set themselves up from a PropertyHandler.
 */
using be.business.connector.core.utils;
using javax.validation.constraints;

namespace be.business.connector.common;

public interface Initializer
{
    void initialize(PropertyHandler ph);
}
