/*
 * Declares the managed view of a Java callback interface with one method, ReturnResult, through
 * which a result object is delivered.
 */
using System;
using Android.Runtime;

namespace JP.Pelvitia.Finplex.Portal
{
	/// <summary>
	/// The third argument names IFaceTrustCallbackInvoker, the type used to wrap a Java object that
	/// implements this interface but has no managed peer.
	/// </summary>
	[global::Android.Runtime.Register ("jp/pelvitia/finplex/portal/FaceTrustCallback", "", "JP.Pelvitia.Finplex.Portal.IFaceTrustCallbackInvoker")]
	public interface IFaceTrustCallback : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// ReturnResult is the only member, and its Register attribute points to the handler in
		/// IFaceTrustCallbackInvoker through which Java's returnResult calls reach a managed
		/// implementation.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
		                                                          Justification = "jnimember:virtual member")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2092:'type' argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicParameterlessConstructor' in call to target method. The parameter of method 'InterfaceInvoker' has 'DynamicallyAccessedMembersAttribute', but the value passed to it can not be statically analyzed",
		                                                          Justification = "")]
		[global::Android.Runtime.Register ("returnResult", "(Ljp/pelvitia/finplex/model/FaceTrustResult;)V", "GetReturnResult_Ljp_pelvitia_finplex_model_FaceTrustResult_Handler:JP.Pelvitia.Finplex.Portal.IFaceTrustCallbackInvoker, FenlaRex.Android.FaceTrust")]
		void ReturnResult (JP.Pelvitia.Finplex.Model.FaceTrustResult data);

	}
}
