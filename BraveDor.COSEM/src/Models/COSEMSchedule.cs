/*
 * Models a single action schedule object (class 22) with three attributes: the script to run, a
 * schedule type byte, and a list of execution time and date pairs. Executed_script and
 * Schedule_type are stored as given. Execution_time accepts either the raw object[] read from the
 * meter, which it parses into a new list, or a ready List<ExecutionTimeDate>.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.ComponentModel;
using BraveDor.COSEM.Attributes;
using static BraveDor.Protocol.DLMS.APDU;
using BraveDor.Protocol.DLMS;

namespace BraveDor.COSEM.Models
{
    /// <summary>
    /// Class for schedule
    /// </summary>
    [COSEMClass(ClassID = 22, Version = 0, Description = "Single action schedule")]
    public class COSEMSchedule : COSEMBase
    {
        [DebuggerBrowsable( DebuggerBrowsableState.Never )]
        private ScheduleScript mExecutedScript;
        [Bindable(false), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DebuggerBrowsable( DebuggerBrowsableState.Never )]
        private List<ExecutionTimeDate> mExecutionTimeList = new List<ExecutionTimeDate>();
        private byte mScheduleType;

        /// <summary>
        /// Defines the script which shall be executed when the scheduler
        /// activates the schedule.
        /// </summary>
        [COSEMProperty( (sbyte)2, "Executed script" )]
        public object Executed_script
        {
            get { return mExecutedScript; }
            // The value is cast straight to ScheduleScript, so a value of any other type fails the
            // cast instead of being ignored.
            set { mExecutedScript = ( ScheduleScript )value; }
        }
       
        /// <summary>
        /// The type of the schedule.
        /// </summary>
        [COSEMProperty( (sbyte)3, "Schedule type" )]
        public byte Schedule_type
        {
            get { return mScheduleType; }
            set { mScheduleType = value; }
        }

        /// <summary>
        /// List of execution time and date entries.
        /// </summary>
        [COSEMProperty( (sbyte)4, "Execution time" )]
        public object Execution_time
        {
            get { return mExecutionTimeList; }
            set
            {
                // A null value throws here. Parsed entries replace the existing list, and
                // a List<ExecutionTimeDate> replaces it by reference.
                if( value.GetType().Name == "Object[]" )
                {
                    object[] o = ( object[] )value;
                    // A new list is built instead of clearing the old one, so a list returned
                    // earlier by the getter keeps its previous entries.
                    mExecutionTimeList = new List<ExecutionTimeDate>();
                    for( int i = 0; i < o.Length; i++ )
                    {
                        // Entries that are not arrays, or do not have exactly two elements, are
                        // skipped silently. For example, [[t1, d1], [x]] yields one entry.
                        if( o[i].GetType().IsArray )
                        {
                            object[] n = ( object[] )o[i];
                            if( n.Length == 2 )
                            {
                                ExecutionTimeDate obj = new ExecutionTimeDate();
                                // Element 0 is the time and element 1 the date, and both keep
                                // their raw value's ToString() text.
                                obj.time_complex.HexValue = n[0].ToString();
                                obj.date_complex.HexValue = n[1].ToString();
                                mExecutionTimeList.Add( obj );
                            }
                        }
                    }
                }
                else if( value.GetType().Name == typeof( List<ExecutionTimeDate> ).Name )
                    mExecutionTimeList = ( List<ExecutionTimeDate> )value;
            }
        }
    }
}
