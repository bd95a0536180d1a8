/*
 * Namespace holding an empty public class with only a parameterless constructor.
 */
namespace OBRADEX_SignaturePads
{
    public class OBRADEX_SignaturePads
    {
        public OBRADEX_SignaturePads()
        {
        }
    }
}
