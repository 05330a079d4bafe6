/* Stand-in for inpout32.dll and the device behind it: one parallel port card at LPT_BASE (hex, default 378),
   a CMOS 16-stage binary counter on its control pins (pin 1: master reset, pin 16: increment) that drives the
   address lines of a ROM chip, whose data lines are read on the port's data register in input mode.
   The chip is the file named by ROM_IMAGE (at most 65536 bytes), read again at each master reset;
   unset or missing means an empty socket. Built with gcc into libinpout32.so, which Mono loads for inpout32.dll. */
#include <stdio.h>
#include <stdlib.h>

static unsigned char rom[65536], data, control;
static size_t romlength;
static unsigned short counter;

static short base(void)
{
	const char *text = getenv("LPT_BASE");
	return (short)strtol(text ? text : "378", NULL, 16);
}

static void insert_rom(void)
{
	const char *path = getenv("ROM_IMAGE");
	FILE *file = path ? fopen(path, "rb") : NULL;
	romlength = file ? fread(rom, 1, sizeof rom, file) : 0;
	if (file)
		fclose(file);
}

short Inp32(short port)
{
	short card = base();
	if (port == card + 2)
		return control;
	if (port != card)
		return 0xFF;
	if (!(control & 32))
		return data;
	return romlength ? rom[counter % romlength] : 0xFF;
}

void Out32(short port, short value)
{
	short card = base();
	if (port == card)
		data = (unsigned char)value;
	if (port != card + 2)
		return;
	if ((control & 4) && !(value & 4))
		counter++;
	control = value & 63;
	if (!(control & 1)) {
		counter = 0;
		insert_rom();
	}
}
