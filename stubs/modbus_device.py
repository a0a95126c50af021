#!/usr/bin/python3
"""Stand-in for a Modbus device (a data logger) for trying MB Client without hardware.

Serves holding and input registers, offsets 0..9999, as one unit id, over Modbus TCP or RTU:
  /usr/bin/python3 modbus_device.py tcp PORT [--unit N] [--set 40001=123 ...]
  /usr/bin/python3 modbus_device.py rtu /dev/ttyX [--baud 9600] [--unit N] [--peer PTY] [--set 30005=7 ...]
With no arguments it serves tcp 5020 (MB Client's Tools > MB Simulator starts it so).
--set takes register numbers: 4xxxx holding (offset = number - 40001), 3xxxx input (number - 30001).
Other unit ids get no answer, nor does any request while the program's end of a pty pair (--peer)
is set to another baud rate than --baud, as on a real line. An address past 9999 gets Modbus
exception 2 (illegal data address).
Needs Debian's python3-pymodbus (3.0).
"""
import argparse
import os
import termios

from pymodbus.datastore import (ModbusSequentialDataBlock, ModbusServerContext,
                                ModbusSlaveContext)
from pymodbus.exceptions import NoSuchSlaveException
from pymodbus.server import StartSerialServer, StartTcpServer
from pymodbus.transaction import ModbusRtuFramer, ModbusSocketFramer

SIZE = 10000
# A logger's "transaction size" register pair, read at register 45001: 64 registers.
PRESETS = {45001: 64, 45002: 0}


class LineContext(ModbusServerContext):
    """Answers only while the peer end of the pty pair runs at the device's baud rate."""

    def __init__(self, peer, baud, **kwargs):
        super().__init__(**kwargs)
        self.peer = os.open(peer, os.O_RDONLY | os.O_NOCTTY | os.O_NONBLOCK)
        self.speed = getattr(termios, f"B{baud}")

    def __getitem__(self, unit):
        if termios.tcgetattr(self.peer)[5] != self.speed:
            raise NoSuchSlaveException(unit)
        return super().__getitem__(unit)


def main():
    ap = argparse.ArgumentParser(description="Modbus device stand-in")
    ap.add_argument("mode", nargs="?", default="tcp", choices=["tcp", "rtu"])
    ap.add_argument("where", nargs="?", default="5020", help="TCP port (tcp) or serial line path (rtu)")
    ap.add_argument("--unit", type=int, default=1)
    ap.add_argument("--baud", type=int, default=9600)
    ap.add_argument("--peer", help="rtu: the program's end of the pty pair")
    ap.add_argument("--set", action="append", default=[], metavar="REG=VALUE")
    args = ap.parse_args()

    holding = ModbusSequentialDataBlock(0, [0] * SIZE)
    inputs = ModbusSequentialDataBlock(0, [0] * SIZE)
    values = dict(PRESETS)
    for item in args.set:
        reg, value = item.split("=")
        values[int(reg)] = int(value, 0)
    for reg, value in values.items():
        block, offset = (holding, reg - 40001) if reg >= 40001 else (inputs, reg - 30001)
        if not (30001 <= reg <= 49999 and 0 <= offset < SIZE and 0 <= value <= 0xFFFF):
            ap.error(f"bad --set {reg}={value}")
        block.setValues(offset, [value])

    slave = ModbusSlaveContext(hr=holding, ir=inputs, zero_mode=True)
    slaves = {args.unit: slave}
    if args.peer:
        context = LineContext(args.peer, args.baud, slaves=slaves, single=False)
    else:
        context = ModbusServerContext(slaves=slaves, single=False)
    if args.mode == "tcp":
        print(f"Modbus TCP device, unit {args.unit}, on 127.0.0.1:{args.where}", flush=True)
        StartTcpServer(context=context, address=("127.0.0.1", int(args.where)),
                       framer=ModbusSocketFramer, ignore_missing_slaves=True)
    else:
        print(f"Modbus RTU device, unit {args.unit}, on {args.where} at {args.baud} baud", flush=True)
        StartSerialServer(context=context, port=args.where, baudrate=args.baud,
                          framer=ModbusRtuFramer, ignore_missing_slaves=True)


if __name__ == "__main__":
    main()
