/*
 * Holds the string keys under which settings values are saved, each with a German Description
 * attribute that can be read through reflection. Only the string values matter at runtime, so two
 * constants with equal values address the same entry.
 */
using System.ComponentModel;

namespace elneLia.Constants
{
	public class Configuration
	{
		#region BiometricAuthentication

		[Description("Schlüssel zum Speichern der Benutzung der biometrischen Authentifikation")]
		public const string BiometricAuthentication = "UseBiometricAuthentication";

		#endregion

		#region Username

		[Description("Schlüssel zum Speichern des Benutzernamens")]
		public const string Username = nameof(Username);

		#endregion

		#region Password

		[Description("Schlüssel zum Speichern des Passwortes")]
		public const string Password = nameof(Password);

		#endregion

		#region CurrentUsername

		[Description("Schlüssel zum Speichern des aktuellen angemeldeten Benutzernamens")]
		public const string CurrentUsername = Username;

		#endregion

		#region CurrentPassword

		[Description("Schlüssel zum Speichern des aktuell benutzen Passwortes")]
		public const string CurrentPassword = Password;

		#endregion

		#region PushNormalResults

		/// <summary>
		/// The key strings from here on are stored literally; editing any of them, even its
		/// spelling, makes values saved under the old text unreachable.
		/// </summary>
		[Description("Schlüssel zum Speichern der Pushbenachrichtigung für Normale Befunde")]
		public const string PushNormalResults = "PushNormalResults";

		#endregion

		#region PushUrgendResults

		[Description("Schlüssel zum Speichern der Pushbenachrichtigung für Notfall Befunde")]
		public const string PushUrgendResults = "PushUrgendResults";

		#endregion

		#region PushConfirmableResults

		[Description("Schlüssel zum Speichern der Pushbenachrichtigung für Befunde die bestätigt werden müssen")]
		public const string PushConfirmableResults = "PushConfirmableResults";

		#endregion

		#region PushPathologicalResults

		[Description("Schlüssel zum Speichern der Pushbenachrichtigung für pathologische Befunde")]
		public const string PushPathologicalResults = "PushPathologicalResults";

		#endregion

		#region PushHighPathologicalResults

		[Description("Schlüssel zum Speichern der Pushbenachrichtigung für hochpathologische Befunde")]
		public const string PushHighPathologicalResults = "PushHighPathologicalResults";

		#endregion

		#region ExtendetPdfOptions

		[Description("Schlüssel zum Speichern der Erweiterten PDF-Optionen")]
		public const string ExtendetPdfOptions = "ExtendetPdfOptions";

		#endregion

		#region GraphicReference

		[Description("Schlüssel zum Speichern der Einstellung für grafische Referenzbereiche")]
		public const string GraphicReference = "GraphicReference";

		#endregion
	}
}
