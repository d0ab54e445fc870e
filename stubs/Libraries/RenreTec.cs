// Stand-in for the RenreTec OCR library, which no registry here serves: only the names that
// 003_FenlaRexPCL uses (the OCRType enum and the RenreTec.Ocr namespace). The OCR itself is done
// by the stand-in server (stubs/Server).
namespace RenreTec
{
    /// <summary>
    /// Which side of which document a picture shows: F front, B back, T thickness.
    /// </summary>
    public enum OCRType
    {
        DriverF, DriverB, DriverT,
        MynumberF, MynumberB, MynumberT,
        InfoMynumberF, InfoMynumberB,
        ResidenceCardF, ResidenceCardB, ResidenceCardT,
        SpecialPermanentResidenceCertificateF, SpecialPermanentResidenceCertificateB, SpecialPermanentResidenceCertificateT
    }
}

namespace RenreTec.Ocr
{
    /// <summary>
    /// The namespace is the target of the "Ocr = RenreTec.Ocr" aliases; a referenced namespace
    /// needs one type to exist.
    /// </summary>
    public static class OcrLibrary
    {
    }
}
