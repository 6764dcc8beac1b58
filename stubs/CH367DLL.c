/*
 * A plain stand-in for the card's Windows library CH367DLL.DLL and the PCI card behind it, so
 * that the program's own CH367DLL declarations run on a machine with no card.  It is not the
 * maker's library: only the functions the program calls, written from their callers.
 *
 * One card, at device index 0, holding a 256-byte configuration space, a 256-byte I/O space at
 * the base address its BAR0 gives, a 256-byte serial EEPROM at I2C device 0x50, and a 64 KiB
 * serial flash on the SPI lines.  INT# is wired to A15: a write that takes bit 7 of I/O offset
 * 0xF1 from 1 to 0 calls the interrupt routine, on the caller's thread.
 *
 * Built with: gcc -shared -fPIC -o stubs/libCH367DLL.DLL.so stubs/CH367DLL.c
 */
#include <stdint.h>
#include <string.h>

typedef int BOOL;
typedef uint32_t ULONG;
typedef void (*mPCH367_INT_ROUTINE)(void);

#define STUB_DLL_VERSION 0x01
#define STUB_DRV_VERSION 0x02
#define IO_BASE 0xE800
#define INT_LINE 0x0B
#define FLASH_SIZE 0x10000

static struct {
	int open, irq_enabled, ewsr;
	mPCH367_INT_ROUTINE routine;
	uint8_t config[256], io[256], eeprom[256], flash[FLASH_SIZE], status;
	ULONG mode;
} card;

static int init_done;

static void card_init(void)
{
	if (init_done)
		return;
	init_done = 1;
	card.config[0x10] = (IO_BASE & 0xFF) | 0x01; /* BAR0: I/O space */
	card.config[0x11] = IO_BASE >> 8;
	card.config[0x3C] = INT_LINE;
	card.config[0x3D] = 0x01; /* INTA# */
	memset(card.eeprom, 0xFF, sizeof card.eeprom);
	memset(card.flash, 0xFF, sizeof card.flash);
	card.status = 0x0C; /* block protection set at power-up */
}

static int is_open(ULONG index)
{
	return index == 0 && card.open;
}

static ULONG io_base(void)
{
	return (card.config[0x10] | card.config[0x11] << 8 | card.config[0x12] << 16 |
		card.config[0x13] << 24) & ~3u;
}

void *CH367mOpenDevice(ULONG iIndex, BOOL iEnableMemory, BOOL iEnableInterrupt, uint8_t iInterruptMode)
{
	(void)iEnableMemory;
	(void)iInterruptMode;
	card_init();
	if (iIndex != 0)
		return (void *)(intptr_t)-1;
	card.open = 1;
	card.irq_enabled = iEnableInterrupt != 0;
	return &card;
}

void CH367mCloseDevice(ULONG iIndex)
{
	if (is_open(iIndex)) {
		card.open = 0;
		card.routine = 0;
	}
}

ULONG CH367GetVersion(void)
{
	return STUB_DLL_VERSION;
}

ULONG CH367GetDrvVersion(void)
{
	return STUB_DRV_VERSION;
}

BOOL CH367mGetIntLine(ULONG iIndex, ULONG *oIntLine)
{
	if (!is_open(iIndex))
		return 0;
	*oIntLine = card.config[0x3C];
	return 1;
}

BOOL CH367mGetIoBaseAddr(ULONG iIndex, void **oIoBaseAddr)
{
	if (!is_open(iIndex))
		return 0;
	*oIoBaseAddr = (void *)(uintptr_t)io_base();
	return 1;
}

BOOL CH367mSetIntRoutine(ULONG iIndex, mPCH367_INT_ROUTINE iIntRoutine)
{
	if (!is_open(iIndex))
		return 0;
	card.routine = iIntRoutine;
	return 1;
}

/* The offset of a port address in the I/O space, or -1 when any of its size bytes lies outside. */
static long io_offset(ULONG iIndex, void *iAddr, int size)
{
	uintptr_t addr = (uintptr_t)iAddr, base = io_base();
	if (!is_open(iIndex) || addr < base || addr + size > base + sizeof card.io)
		return -1;
	return (long)(addr - base);
}

static BOOL io_read(ULONG iIndex, void *iAddr, int size, ULONG *value)
{
	long off = io_offset(iIndex, iAddr, size);
	if (off < 0)
		return 0;
	*value = 0;
	for (int i = size - 1; i >= 0; i--)
		*value = *value << 8 | card.io[off + i];
	return 1;
}

static BOOL io_write(ULONG iIndex, void *iAddr, int size, ULONG value)
{
	long off = io_offset(iIndex, iAddr, size);
	if (off < 0)
		return 0;
	uint8_t a15 = card.io[0xF1] & 0x80;
	for (int i = 0; i < size; i++)
		card.io[off + i] = (uint8_t)(value >> (8 * i));
	if (a15 && !(card.io[0xF1] & 0x80) && card.irq_enabled && card.routine)
		card.routine();
	return 1;
}

BOOL CH367mReadIoByte(ULONG iIndex, void *iAddr, uint8_t *oByte)
{
	ULONG v;
	if (!io_read(iIndex, iAddr, 1, &v))
		return 0;
	*oByte = (uint8_t)v;
	return 1;
}

BOOL CH367mReadIoWord(ULONG iIndex, void *iAddr, uint16_t *oWord)
{
	ULONG v;
	if (!io_read(iIndex, iAddr, 2, &v))
		return 0;
	*oWord = (uint16_t)v;
	return 1;
}

BOOL CH367mReadIoDword(ULONG iIndex, void *iAddr, ULONG *oDword)
{
	return io_read(iIndex, iAddr, 4, oDword);
}

BOOL CH367mWriteIoByte(ULONG iIndex, void *iAddr, uint8_t iByte)
{
	return io_write(iIndex, iAddr, 1, iByte);
}

BOOL CH367mWriteIoWord(ULONG iIndex, void *iAddr, uint16_t iWord)
{
	return io_write(iIndex, iAddr, 2, iWord);
}

BOOL CH367mWriteIoDword(ULONG iIndex, void *iAddr, ULONG iDword)
{
	return io_write(iIndex, iAddr, 4, iDword);
}

BOOL CH367mReadConfig(ULONG iIndex, void *iOffset, uint8_t *oByte)
{
	uintptr_t off = (uintptr_t)iOffset;
	if (!is_open(iIndex) || off >= sizeof card.config)
		return 0;
	*oByte = card.config[off];
	return 1;
}

BOOL CH367mWriteConfig(ULONG iIndex, void *iOffset, uint8_t iByte)
{
	uintptr_t off = (uintptr_t)iOffset;
	if (!is_open(iIndex) || off >= sizeof card.config)
		return 0;
	card.config[off] = iByte;
	return 1;
}

/* Only device 0x50 answers; any other device address is left unacknowledged. */
BOOL CH367mReadI2C(ULONG iIndex, uint8_t iDevice, uint8_t iAddr, uint8_t *oByte)
{
	if (!is_open(iIndex) || iDevice != 0x50)
		return 0;
	*oByte = card.eeprom[iAddr];
	return 1;
}

BOOL CH367mWriteI2C(ULONG iIndex, uint8_t iDevice, uint8_t iAddr, uint8_t iByte)
{
	if (!is_open(iIndex) || iDevice != 0x50)
		return 0;
	card.eeprom[iAddr] = iByte;
	return 1;
}

BOOL CH367SetStream(ULONG iIndex, ULONG iMode)
{
	if (!is_open(iIndex) || iMode > 3)
		return 0;
	card.mode = iMode;
	return 1;
}

/* The serial flash: status bit 0 busy (never left set), bit 1 write enable, bits 2-3 block protect. */
#define WEL 0x02
#define BPS 0x0C

/* One chip select: the command and its bytes in w, then rlen bytes clocked out into r. */
BOOL CH367StreamSPI(ULONG iIndex, ULONG iWriteLength, const uint8_t *w, ULONG *oReadLength, uint8_t *r)
{
	if (!is_open(iIndex) || iWriteLength == 0)
		return 0;
	ULONG rlen = *oReadLength;
	ULONG addr = iWriteLength >= 4 ? (ULONG)(w[1] << 16 | w[2] << 8 | w[3]) : 0;
	int ewsr = card.ewsr, writable = (card.status & WEL) && !(card.status & BPS);
	card.ewsr = 0;
	switch (w[0]) {
	case 0x90: /* RMDI: manufacturer and device ID, alternately */
		for (ULONG i = 0; i < rlen; i++)
			r[i] = ((addr + i) & 1) ? 0x48 : 0xBF;
		return 1;
	case 0x05: /* RDSR */
		for (ULONG i = 0; i < rlen; i++)
			r[i] = card.status;
		return 1;
	case 0x03: /* READ */
		for (ULONG i = 0; i < rlen; i++)
			r[i] = card.flash[(addr + i) % FLASH_SIZE];
		return 1;
	case 0x06: /* WREN */
		card.status |= WEL;
		break;
	case 0x04: /* WRDI */
		card.status &= ~WEL;
		break;
	case 0x50: /* EWSR: the next command may be WRSR */
		card.ewsr = 1;
		break;
	case 0x01: /* WRSR */
		if (ewsr && iWriteLength >= 2)
			card.status = (card.status & ~BPS) | (w[1] & BPS);
		card.status &= ~WEL;
		break;
	case 0x02: /* BP: program one byte, which only clears bits */
		if (writable && iWriteLength >= 5)
			card.flash[addr % FLASH_SIZE] &= w[4];
		card.status &= ~WEL;
		break;
	case 0xC7: /* CE: erase the whole chip */
		if (writable)
			memset(card.flash, 0xFF, sizeof card.flash);
		card.status &= ~WEL;
		break;
	}
	/* Nothing drives the data line after a command that answers nothing. */
	if (rlen)
		memset(r, 0xFF, rlen);
	return 1;
}
