// Stands in for Mono.Android's Android.Runtime.JniHandleOwnership. The object table has no
// local/global reference kinds, so the values are only carried along.
namespace Android.Runtime;

public enum JniHandleOwnership
{
    DoNotTransfer = 0,
    TransferLocalRef = 1,
    TransferGlobalRef = 2,
    DoNotRegister = 16,
}
