/*
 * Byte-sized flag enums select a channel or its series/parallel combination, the engine state and
 * the measured quantity, while Directrion and WorkingMode give channel direction and
 * constant-current or constant-voltage regulation.
 */
using System;

namespace ProgrammablePowerSupply.PowerSimLib
{
    [Flags]
    public enum SetType : byte
    {
        CH1 = 0x00,
        CH2 = 0x01,
        SER = 0x02,
        PARA = 0x04,
    }

    [Flags]
    public enum EngineStatus : byte
    {  
        Stopped=0x01,
        Running=0x02,
        Suspend=0x04,
    }

    [Flags]
    public enum PowerValueType  : byte
    {
        Voltage=0x01,
        Current=0x02,
    }

    [Flags]
    public enum Directrion
    {
        input=0,
        output=1,
        both = 2,
    }

    [Flags]
    public enum WorkingMode
    {
        /// <summary>
        /// 恒流
        /// </summary>
        CC=0,
        /// <summary>
        /// 恒压
        /// </summary>
        CV=1,
        
    }
}
