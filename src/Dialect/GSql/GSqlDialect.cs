/*
 * A dialect that adds nothing to BaseDialect, so all its rendering behaviour is inherited.
 */
namespace VALRELIO.Runtime.GSql.Dialect.GSql
{
    class GSqlDialect : BaseDialect
    {
        public GSqlDialect() : base()
        {
        }
    }
}
