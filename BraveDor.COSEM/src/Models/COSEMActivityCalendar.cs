using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using BraveDor.COSEM.Attributes;
using BraveDor.Protocol.DLMS;
using static BraveDor.Protocol.DLMS.APDU;

namespace BraveDor.COSEM.Models
{
    /// <summary>
    /// Class for Activity Calendar
    /// </summary>
    [COSEMClass( ClassID = 20, Version = 0, Description = "Activity calendar" )]
    public class COSEMActivityCalendar : COSEMBase
    {
        [DebuggerBrowsable( DebuggerBrowsableState.Never )]
        private string mCalendarNameActive;
        [Bindable( false ), Browsable( false ), DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        [DebuggerBrowsable( DebuggerBrowsableState.Never )]
        private List<SeasonProfile> mSeasonProfileList = new List<SeasonProfile>();
        [DebuggerBrowsable( DebuggerBrowsableState.Never )]
        private List<WeekProfile> mWeekProfileList = new List<WeekProfile>();
        [DebuggerBrowsable( DebuggerBrowsableState.Never )]
        private List<DayProfile> mDayProfileList = new List<DayProfile>();
        [DebuggerBrowsable( DebuggerBrowsableState.Never )]
        private string mCalendarNamePassive;
        [DebuggerBrowsable( DebuggerBrowsableState.Never )]
        private List<SeasonProfile> mSeasonPassiveList = new List<SeasonProfile>();
        [DebuggerBrowsable( DebuggerBrowsableState.Never )]
        private List<WeekProfile> mWeekPassiveList = new List<WeekProfile>();
        [DebuggerBrowsable( DebuggerBrowsableState.Never )]
        private List<DayProfile> mDayPassiveList = new List<DayProfile>();
        [DebuggerBrowsable( DebuggerBrowsableState.Never )]
        private string mActivatePassiveCalendarTime;


        /// <summary>
        /// Name of the calendar. This name is used internally for references when the calendar is activated. 
        /// </summary>
        [COSEMProperty( 2, "Calendar name active" )]
        public string Calendar_name_active
        {
            get { return mCalendarNameActive; }
            set { mCalendarNameActive = value; }
        }

        /// <summary>
        /// This component holds definitions for the different seasons.
        /// </summary>
        [COSEMProperty( 3, "Season profile active" )]
        public object Season_profile_active
        {
            get { return mSeasonProfileList; }
            set
            {
                if( value == null )
                    return;
                // A raw object[] from the meter is parsed into a new list that replaces the
                // current one, so reading twice gives no duplicate seasons. A
                // List<SeasonProfile> replaces the list by reference.
                if( value.GetType().Name == "Object[]" )
                    AddSeason( ref mSeasonProfileList, value );
                else if( value.GetType().Name == typeof( List<SeasonProfile> ).Name )
                    mSeasonProfileList = ( List<SeasonProfile> )value;
            }
        }

        /// <summary>
        /// This component defines the week profiles.
        /// </summary>
        [COSEMProperty( 4, "Week profile active" )]
        public object Week_profile_active
        {
            get { return mWeekProfileList; }
            set
            {
                if( value == null )
                    return;
                // As with the seasons, an object[] is parsed into a new list and a List<WeekProfile>
                // replaces it by reference.
                if( value.GetType().Name == "Object[]" )
                    AddWeek( ref mWeekProfileList, value );
                else if( value.GetType().Name == typeof( List<WeekProfile> ).Name )
                    mWeekProfileList = ( List<WeekProfile> )value;
            }
        }

        /// <summary>
        /// This component defines the daily profiles.
        /// </summary>
        [COSEMProperty( 5, "Day profile active" )]
        public object Day_profile_active
        {
            get { return mDayProfileList; }
            set
            {
                if( value == null )
                    return;
                // As with the seasons, an object[] is parsed into a new list and a List<DayProfile>
                // replaces it by reference.
                if( value.GetType().Name == "Object[]" )
                    AddDay( ref mDayProfileList, value );
                else if( value.GetType().Name == typeof( List<DayProfile> ).Name )
                    mDayProfileList = ( List<DayProfile> )value;
            }
        }

        /// <summary>
        /// Name of the calendar.
        /// This name is used internally for references when the calendar is activated. 
        /// </summary>
        [COSEMProperty( 6, "Calendar name passive" )]
        public string Calendar_name_passive
        {
            get { return mCalendarNamePassive; }
            set { mCalendarNamePassive = value; }
        }

        /// <summary>
        /// This component holds definitions for the different seasons.
        /// </summary>
        [COSEMProperty( 7, "Season profile passive" )]
        public object Season_profile_passive
        {
            get { return mSeasonPassiveList; }
            set
            {
                if( value == null )
                    return;
                // The passive lists follow the same rule as the active ones: a raw array is parsed
                // into a new list and a typed list replaces by reference.
                if( value.GetType().Name == "Object[]" )
                    AddSeason( ref mSeasonPassiveList, value );
                else if( value.GetType().Name == typeof( List<SeasonProfile> ).Name )
                    mSeasonPassiveList = ( List<SeasonProfile> )value;
            }
        }

        /// <summary>
        /// This component defines the week profile.
        /// </summary>
        [COSEMProperty( 8, "Week profile passive" )]
        public object Week_profile_passive
        {
            get { return mWeekPassiveList; }
            set
            {
                if( value == null )
                    return;
                if( value.GetType().Name == "Object[]" )
                    AddWeek( ref mWeekPassiveList, value );
                else if( value.GetType().Name == typeof( List<WeekProfile> ).Name )
                    mWeekPassiveList = ( List<WeekProfile> )value;
            }
        }

        /// <summary>
        /// This component defines the day profile.
        /// </summary>
        [COSEMProperty( 9, "Day profile passive" )]
        public object Day_profile_passive
        {
            get { return mDayPassiveList; }
            set
            {
                if( value == null )
                    return;
                if( value.GetType().Name == "Object[]" )
                    AddDay( ref mDayPassiveList, value );
                else if( value.GetType().Name == typeof( List<DayProfile> ).Name )
                    mDayPassiveList = ( List<DayProfile> )value;
            }
        }

        /// <summary>
        /// Holds the date and time when the passive calendar is activated.
        /// Only values of 24 characters are accepted.
        /// </summary>
        [COSEMProperty( 10, "Activate passive calendar time" )]
        public string Activate_passive_calendar_time
        {
            get { return mActivatePassiveCalendarTime; }
            // A null value throws on .Length. Any length other than 24 is dropped without notice
            // and the previous value is kept.
            set { if( value.Length == 24 ) mActivatePassiveCalendarTime = value; }
        }

        private static void AddSeason( ref List<SeasonProfile> pList, object pObject )
        {
            object[] array = ( object[] )pObject;
            pList = new List<SeasonProfile>();
            for( int i = 0; i < array.Length; i++ )
            {
                // Each entry may come either as a bare object[] or wrapped in a StructType. Both
                // forms are unwrapped to the same field array.
                if( array[i].GetType().IsArray || array[i] is StructType )
                {
                    object[] obj = array[i] is StructType ? ( object[] )( ( StructType )array[i] ).Value : ( object[] )array[i];
                    // A season needs exactly 3 fields: name, start and week name. Entries of any
                    // other length are skipped.
                    if( obj.Length == 3 )
                    {
                        SeasonProfile p = new SeasonProfile();
                        p.season_profile_name = obj[0].ToString();
                        p.season_start = obj[1].ToString();
                        p.week_name = obj[2].ToString();
                        pList.Add( p );
                    }
                }
            }
        }

        private static void AddWeek( ref List<WeekProfile> pList, object pObject )
        {
            object[] array = ( object[] )pObject;
            pList = new List<WeekProfile>();
            for( int i = 0; i < array.Length; i++ )
            {
                if( array[i].GetType().IsArray || array[i] is StructType )
                {
                    object[] obj = array[i] is StructType ? ( object[] )( ( StructType )array[i] ).Value : ( object[] )array[i];
                    // A week needs 8 fields: the name, then one day ID byte for each day from
                    // Monday to Sunday. The direct byte casts throw if the meter sends the IDs as
                    // any other numeric type.
                    if( obj.Length == 8 )
                    {
                        WeekProfile w = new WeekProfile();
                        w.week_profile_name = obj[0].ToString();
                        w.monday = ( byte )obj[1];
                        w.tuesday = ( byte )obj[2];
                        w.wednesday = ( byte )obj[3];
                        w.thursday = ( byte )obj[4];
                        w.friday = ( byte )obj[5];
                        w.saturday = ( byte )obj[6];
                        w.sunday = ( byte )obj[7];
                        pList.Add( w );
                    }
                }
            }
        }

        private static void AddDay( ref List<DayProfile> pList, object pObject )
        {
            object[] array = ( object[] )pObject;
            pList = new List<DayProfile>();
            for( int i = 0; i < array.Length; i++ )
            {
                if( array[i].GetType().IsArray || array[i] is StructType )
                {
                    object[] obj = array[i].GetType().IsArray ? ( object[] )array[i] : ( object[] )( ( StructType )array[i] ).Value;
                    if( obj.Length == 2 )
                    {
                        DayProfile d = new DayProfile();
                        d.day_id = ( byte )obj[0];
                        d.day_schedule = new List<DayProfileAction>();

                        // obj[1] must be a plain object[]. It is cast directly, without the
                        // StructType unwrapping used for the outer entry.
                        object[] item = ( object[] )obj[1];
                        for( int j = 0; j < item.Length; j++ )
                        {
                            DayProfileAction zz = new DayProfileAction();
                            object[] dd = item[j] is StructType ? ( object[] )( ( StructType )item[j] ).Value : ( object[] )item[j];
                            // A schedule action needs 3 fields: start time, script logical name
                            // and selector. Actions with any other length are skipped, but the day
                            // is still added.
                            if( dd.Length == 3 )
                            {
                                zz.start_time = dd[0].ToString();
                                zz.script_logical_name = dd[1].ToString(); 
                                // Convert is used here, not a cast, so the selector can arrive as
                                // any integral type within the ushort range.
                                zz.script_selector = Convert.ToUInt16( dd[2] );
                                d.day_schedule.Add( zz );
                            }
                        }
                        pList.Add( d );
                    }
                }
            }
        }
    }
}
