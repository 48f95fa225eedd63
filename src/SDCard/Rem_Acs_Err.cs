using System;
using System.Text;

namespace SDCard
{
	/// <summary>
	/// Error reply read from fixed offsets in the PackV7 data, starting at byte 15.
	/// </summary>
	public class Rem_Acs_Err
	{
        /// <summary>
        /// Код ответа команды
        /// </summary>
        public int CMD { get; }
        /// <summary>
        /// Длина тела ответа, без контрольной суммы
        /// </summary>
        public UInt16 LenBody { get; }
        /// <summary>
        /// Полный код результата операции
        /// </summary>
        public UInt16 Result { get; }
        /// <summary>
        /// Код результата операции, определённый функцией
        /// </summary>
        public byte FResult { get; }
        /// <summary>
        /// Код локализации ошибки, определяющий в каком объекте функции произошла ошибка.
        /// </summary>
        public byte LocErr { get; }
        /// <summary>
        /// Физический номер устройства с ошибкой. Если ошибка произошла не с каким-либо устройством, то этот байт равен 0
        /// </summary>
        public byte HD_ph { get; }
        /// <summary>
        /// Пояснительная информация об ошибке и/или дополнительные данные
        /// </summary>
        public string Note { get; }

        /// <summary>
        /// False when the data is too short. Fields read before the failure keep their values and
        /// the rest stay at zero or null.
        /// </summary>
        public bool isParse = true;

        /// <summary>
        /// Ответ команды возврата ошибки
        /// </summary>
        public Rem_Acs_Err(Packet.PackV7 pack)
        {
            try
            {
                // Bytes 15-16 hold the length and 17-18 the result, in machine byte order
                // (little-endian on Windows). Bytes 19, 20 and 21 hold the single-byte codes.
                LenBody = System.BitConverter.ToUInt16(pack.Data, 15);
                Result = System.BitConverter.ToUInt16(pack.Data, 17);
                FResult = pack.Data[19];
                LocErr = pack.Data[20];
                HD_ph = pack.Data[21];
                // The note is 16 bytes starting at 26, so bytes 22-25 are skipped. It is decoded
                // with the system ANSI code page.
                Note = Encoding.Default.GetString(pack.Data, 22 + 4, 16);
            }
            catch
            {
                isParse = false;
            }
        }
    }
}
