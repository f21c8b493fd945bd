/*
 * Example caller: loads the protocol table for the gas type and software version given as
 * arguments and prints each field's position and name. Usage: example <gasType> <softwareVersion>
 */
using System;
using System.Data;
using MacRegister;

ThisMacView.Init();
ThisMacView.GasType = int.Parse(args[0]);
ThisMacView.SoftwareVersionGA = args[1];
foreach (DataRow row in ThisMacView.MacViewDataLine.Rows)
{
    Console.WriteLine(row["Position"] + " " + row["Name"]);
}
