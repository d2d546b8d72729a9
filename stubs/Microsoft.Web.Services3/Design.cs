// Replacement for WSE 3.0 (Microsoft.Web.Services3), written for this project because the real library can't be had here: policies and the assertions that create filters.
using System.Collections.ObjectModel;

namespace Microsoft.Web.Services3.Design
{
    public class FilterCreationContext { }

    public abstract class PolicyAssertion
    {
        public abstract SoapFilter CreateClientOutputFilter(FilterCreationContext context);
        public abstract SoapFilter CreateClientInputFilter(FilterCreationContext context);
        public abstract SoapFilter CreateServiceInputFilter(FilterCreationContext context);
        public abstract SoapFilter CreateServiceOutputFilter(FilterCreationContext context);
    }

    public class Policy
    {
        public Policy(params PolicyAssertion[] assertions)
        {
            Assertions = new Collection<PolicyAssertion>();
            foreach (var a in assertions)
                Assertions.Add(a);
        }

        public Collection<PolicyAssertion> Assertions { get; private set; }
    }
}
