/*
 * Receives the host application's events through _IQualenixHostAppEvents and forwards each
 * callback to its own delegate field. _IQualenixHostAppEvents_EventProvider creates one sink per
 * subscription, sets exactly one delegate and the cookie, and advises it. Every other callback on
 * that sink finds a null delegate and does nothing.
 */
using System.Runtime.InteropServices;
namespace DWGdirectX
{
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class _IQualenixHostAppEvents_SinkHelper : _IQualenixHostAppEvents
	{
		/// <summary>
		/// Set by the provider to the cookie returned from Advise, and later passed to Unadvise.
		/// </summary>
		public int m_dwCookie = 0;
		public DWGdirectX._IQualenixHostAppEvents_StepEventHandler m_StepDelegate = null;
		public DWGdirectX._IQualenixHostAppEvents_StartEventHandler m_StartDelegate = null;
		public DWGdirectX._IQualenixHostAppEvents_StopEventHandler m_StopDelegate = null;
		public DWGdirectX._IQualenixHostAppEvents_SetLimitEventHandler m_SetLimitDelegate = null;
		public DWGdirectX._IQualenixHostAppEvents_AuditErrorEventHandler m_AuditErrorDelegate = null;
		public DWGdirectX._IQualenixHostAppEvents_AuditMessageEventHandler m_AuditMessageDelegate = null;
		public DWGdirectX._IQualenixHostAppEvents_AuditErrorExEventHandler m_AuditErrorExDelegate = null;
		public DWGdirectX._IQualenixHostAppEvents_GetPasswordEventHandler m_GetPasswordDelegate = null;

		internal _IQualenixHostAppEvents_SinkHelper()
		{
		}

		public void Step() => m_StepDelegate?.Invoke();

		public void Start([In] string ProcessName) => m_StartDelegate?.Invoke(ProcessName);

		public void Stop() => m_StopDelegate?.Invoke();

		public void SetLimit([In] int Limit) => m_SetLimitDelegate?.Invoke(Limit);

		public void AuditError([In] string ErrorMessage) => m_AuditErrorDelegate?.Invoke(ErrorMessage);

		public void AuditMessage([In] string MessageText) => m_AuditMessageDelegate?.Invoke(MessageText);

		public void AuditErrorEx([In] string strFilename, [In] string strSqlQuery, [In] string strErrorMessage,
			[In] string strPathOrURL) => m_AuditErrorExDelegate?.Invoke(strFilename, strSqlQuery, strErrorMessage,
				strPathOrURL);

		/// <summary>
		/// Password is handed to the delegate as out, so a handler must assign it. With no handler
		/// the caller's value stays as passed.
		/// </summary>
		public void GetPassword(string bsFileName, ref string Password) =>
			m_GetPasswordDelegate?.Invoke(bsFileName, out Password);
	}
}
