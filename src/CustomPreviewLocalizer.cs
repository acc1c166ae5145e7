using System;
using DevExpress.XtraPrinting.Localization;
namespace Invoys.About
{
    public class CustomPreviewLocalizer:PreviewLocalizer
    {
        public override string GetLocalizedString(PreviewStringId id)
        {
            // Every requested id is written to the console before lookup, including FileName,
            // which has its own text.
            Console.WriteLine(id.ToString());
            switch (id)
            {
                case PreviewStringId.FileName:
                    return "E-Fatura Dosyası Seçin.";

                default:
                    // Ids other than FileName keep the component's standard text.
                    return base.GetLocalizedString(id);
            }
        }
    } 
}
