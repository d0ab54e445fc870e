// Stands in for the SDK's model classes (jp/pelvitia/finplex/com/model/BaseModel,
// jp/pelvitia/finplex/model/StartConfig with its enums FLG_ENUM and IMAGE_TYPE_ENUM, VERFY_DATA
// and FaceTrustResult): the Java classes whose fields and methods 002's binding reaches through
// JNI. Fields need no definition (each object's field store takes any "NAME.descriptor"); what
// is defined here is the classes and the enums' constants and methods (values, valueOf).
using Java.Interop;

namespace FenlaRex.Stubs.FaceTrust;

static class Model
{
    public const string BaseModel = "jp/pelvitia/finplex/com/model/BaseModel";
    public const string StartConfig = "jp/pelvitia/finplex/model/StartConfig";
    public const string FlgEnum = StartConfig + "$FLG_ENUM";
    public const string ImageTypeEnum = StartConfig + "$IMAGE_TYPE_ENUM";
    public const string VerfyData = "jp/pelvitia/finplex/model/VERFY_DATA";
    public const string FaceTrustResult = "jp/pelvitia/finplex/model/FaceTrustResult";

    public static void Define()
    {
        ObjectTable.DefineClass(BaseModel, "java/lang/Object", "java/io/Serializable");
        ObjectTable.DefineClass(StartConfig, BaseModel);
        ObjectTable.DefineClass(FlgEnum, "java/lang/Enum").DefineEnum("OFF", "ON");
        ObjectTable.DefineClass(ImageTypeEnum, "java/lang/Enum").DefineEnum("JPEG", "JPEG64");
        ObjectTable.DefineClass(VerfyData);
        ObjectTable.DefineClass(FaceTrustResult, BaseModel);
    }

    /// <summary>The constant NAME of an enum class.</summary>
    public static JavaInstance Constant(string enumClass, string name)
        => (JavaInstance)ObjectTable.FindClass(enumClass).StaticFields[name + ".L" + enumClass + ";"]!;
}
