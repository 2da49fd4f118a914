using Autofac;
using Quantum.Framework;

namespace SCM.Contract.Common.Util.Validation
{
    /// <summary>
    /// Hands out the validator that the host registered under a validation type.
    /// </summary>
    public class ValidatorFactory
    {
        private readonly IWorkContext workContext;

        public ValidatorFactory(IWorkContext workContext)
        {
            this.workContext = workContext;
        }

        public IOpenApiValidation GetValidator(ValidationType validationType)
        {
            return workContext.Container.ResolveKeyed<IOpenApiValidation>(validationType);
        }
    }
}
