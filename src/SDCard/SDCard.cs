/*
 * Abstract base holding the header fields shared by the SD card packet parsers, each behind a
 * plain public property with a Description attribute; derived classes fill them from received
 * bytes, and no ranges or defaults are enforced here.
 */
using System;
using System.ComponentModel;

namespace SDCard
{
	public abstract class SDCard
	{
		[Description("Идентификатор запроса")]
		private byte id_Q;

		[Description("Порядковый номер пакета в запросе")]
		private UInt16 npp;

		[Description("Терминатор")]
		private byte terminator;

		[Description("Резерв")]
		private byte result;

		[Description("Позиция с которой нужно загружать данные")]
		private UInt32 pos;

		[Description("Число байт данных для загрузки во входной буфер")]
		private UInt16 len;

		[Description("Код запроса")]
		private UInt32 req;

		[Description("Длина кода запроса")]
		private UInt16 len_p;

		/// <summary>
		/// Starts as null, and ListingDir appends to it directly, which C# string concatenation
		/// allows.
		/// </summary>
		[Description("Путь директории")]
		private string path;

		public byte ID_Q { get => id_Q; set => id_Q = value; }
		public ushort Npp { get => npp; set => npp = value; }
		public byte Terminator { get => terminator; set => terminator = value; }
		public ushort Len_p { get => len_p; set => len_p = value; }
		public byte Result { get => result; set => result = value; }
		public uint Pos { get => pos; set => pos = value; }
		public ushort Len { get => len; set => len = value; }
		public uint Req { get => req; set => req = value; }
		public string Path { get => path; set => path = value; }
	}
}
