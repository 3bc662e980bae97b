namespace Barcodes.Barcode { class X{} }
