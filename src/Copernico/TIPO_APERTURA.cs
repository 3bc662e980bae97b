using System;
using System.Data;
using System.Windows.Forms;

namespace Copernico
{
    // SKELETON (to be written)
    public class TIPO_APERTURA { public const int FIELD = 0; }
}
