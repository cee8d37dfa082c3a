/*
 * Groups the string constants that name device kinds; the class holds no state and no instance
 * members.
 */
namespace Torleria.OPC.Server
{
	/// <summary>
	/// Виды контроллеров, поддерживаемых драйвером.
	/// </summary>
	internal class KindDevices
	{
        /// <summary>
        /// Each value is a plain string, so it is matched only by exact spelling and case wherever
        /// it is compared.
        /// </summary>
        public const string KindVkt5 = "DeviceVkt5";
        public const string KindVkg2 = "DeviceVkg2";
        public const string KindSK204Device = "SK204Device";
		public const string KindSK321Device = "SK321Device";
        public const string KindSK301Device = "SK301Device";
        public const string KindSK313Device = "SK313Device";
        public const string KindSK205Device = "SK205Device";
        public const string KindSK214Device = "SK214Device";
        public const string KindSK224Device = "SK224Device";
        public const string KindSK124Device = "SK124Device";
        public const string KindSK501Device = "SK501Device";


		/// <summary>
		/// An instance adds nothing; the constants are reached through the type name.
		/// </summary>
		public KindDevices()
		{
		}
	}
}
