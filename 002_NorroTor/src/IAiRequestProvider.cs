/*
 * Declares a contract for AI providers: given a source object, supply its context and its creation
 * and edit request types, plus the provider's name.
 */
using System.Collections.Generic;
using NorroTor.Core.Helpers.AI.Contexts;
using NorroTor.Core.Helpers.AI.Request;

public interface IAiRequestProvider
{
    Context GetContext(object source);

    List<CreationRequestType> GetCreationRequestTypes(object source);

    List<EditRequestType> GetEditRequestTypes(object source);

    string GetProviderName();
}
