using System;
using Seg7ClockControler;

// ATtiny2313 UART to 8N1: receiver and transmitter on, 8 data bits, no parity, 1 stop bit.
Write(SFR.UCSRB, (1 << RB.RXEN) | (1 << RB.TXEN));
Write(SFR.UCSRC, (1 << RB.UCSZ1) | (1 << RB.UCSZ0));

Console.WriteLine("Clock commands:");
Console.WriteLine($"  SET_DATE     = 0x{CMD.SET_DATE:X2}");
Console.WriteLine($"  SET_HOURMODE = 0x{CMD.SET_HOURMODE:X2}");
Console.WriteLine($"  SET_CON_EFF  = 0x{CMD.SET_CON_EFF:X2}");
Console.WriteLine($"  GET_VALUE    = 0x{CMD.GET_VALUE:X2}");
Console.WriteLine($"  BUF_CLEAR    = 0x{CMD.BUF_CLEAR:X2}");

// Only prints the register name, its address and the value as two-digit hex. No hardware is
// touched, so the call order only shapes the output.
static void Write(SFR register, int value) =>
    Console.WriteLine($"{register} at 0x{(int)register:X2} <- 0x{value:X2}");
