/*
 * Eight kinds numbered 0 to 7; default(beanType) is BarcodeObject, and None is last.
 */
namespace Copernico
{
    public enum beanType
    {

        BarcodeObject,
        QRCodeObject,
        GraphicObject,
        ImageObject,
        FieldObject,
        SimbolObject,
        TextObject,
        None
    }
}
