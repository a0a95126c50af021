#!/usr/bin/python3
"""Stand-in for a Modbus device (a data logger) for trying MB Client without hardware.

Serves holding and input registers, offsets 0..9999, as one unit id, over Modbus TCP or RTU:
  /usr/bin/python3 modbus_device.py tcp PORT [--unit N] [--set 40001=123 ...]
  /usr/bin/python3 modbus_device.py rtu /dev/ttyX [--baud 9600] [--unit N] [--set 30005=7 ...]
--set takes register numbers: 4xxxx holding (offset = number - 40001), 3xxxx input (number - 30001).
Other unit ids get no answer; an address past 9999 gets Modbus exception 2 (illegal data address).
Needs Debian's python3-pymodbus (3.0).
"""
import argparse

from pymodbus.datastore import (ModbusSequentialDataBlock, ModbusServerContext,
                                ModbusSlaveContext)
from pymodbus.server import StartSerialServer, StartTcpServer
from pymodbus.transaction import ModbusRtuFramer, ModbusSocketFramer

SIZE = 10000
# A logger's "transaction size" register pair, read at register 45001: 64 registers.
PRESETS = {45001: 64, 45002: 0}


def main():
    ap = argparse.ArgumentParser(description="Modbus device stand-in")
    ap.add_argument("mode", choices=["tcp", "rtu"])
    ap.add_argument("where", help="TCP port (tcp) or serial line path (rtu)")
    ap.add_argument("--unit", type=int, default=1)
    ap.add_argument("--baud", type=int, default=9600)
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
    context = ModbusServerContext(slaves={args.unit: slave}, single=False)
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
