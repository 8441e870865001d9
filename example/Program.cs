/*
 * Both records are initialised before a name is assigned or a record is read into them, and both
 * are destroyed last so their native strings are freed. The printed name and seven numbers show
 * what came through the stream.
 */
using System;
using F3507gAPI;

// Does the host's part: writes a GSM network into a byte stream, reads it back, and maps a service type.
unsafe class Program
{
    static void Main()
    {
        Console.WriteLine("module id: " + Module1.fnCalroBex());

        CAcGSMNetworkInfo found, received;
        Module1.InitGsmNetworkInfo(&found);
        Module1.InitGsmNetworkInfo(&received);
        fixed (char* name = "Telia FI")
            Module1.AssignWideString((std.WideString*)&found, (ushort*)name);
        // Seven 32-bit fields run from byte 28 up to 56, the record's size, and they get the
        // values 1 to 7.
        int* numbers = (int*)((byte*)&found + 28);
        for (int i = 0; i < 7; i++)
            numbers[i] = i + 1;

        CAcByteStream stream = default;
        Module1.WriteGsmNetworkInfo(&stream, &found);
        Module1.ReadGsmNetworkInfo(&stream, &received);
        Console.Write("network: " + new string((char*)Module1.GetWideStringText((std.WideString*)&received)));
        for (int i = 0; i < 7; i++)
            Console.Write(" " + *(int*)((byte*)&received + 28 + 4 * i));
        Console.WriteLine();

        RadioMode mode = default;
        Module1.ConvertACtoSonyRadioMode((__AC_WAN_SERVICE_TYPE)1, &mode);
        Console.WriteLine("radio mode for service type 1: " + (int)mode);

        Module1.DestroyGsmNetworkInfo(&found);
        Module1.DestroyGsmNetworkInfo(&received);
    }
}
