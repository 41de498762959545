/*
 * Plain data holder for a column's null status and its identity-style options. Each part is a
 * separate string with a public get and set and no checks or logic. The constructor sets nothing,
 * so every part is null until a caller assigns it, and nothing here combines or renders the parts.
 */
using System;

namespace com.zenvatix.swissqlapi.sql.statement.create
{
    public class NotNull
    {

        public virtual String NullStatus
        {
            set
            {
                nullStatus = value;
            }

            get
            {
                return nullStatus;
            }
        }

        /// <summary>
        /// Like every property here, this stores exactly what is assigned, with no trimming or case
        /// change.
        /// </summary>
        public virtual String Identity
        {
            get
            {
                return identity;
            }
            set
            {
                identity = value;
            }
        }

        /// <summary>
        /// Start, With, Increment and By are four independent strings; nothing links them, so any
        /// one may be set without the others.
        /// </summary>
        public virtual String Start
        {
            set
            {
                start = value;
            }

            get
            {
                return start;
            }
        }

        public virtual String With
        {
            set
            {
                with = value;
            }

            get
            {
                return with;
            }
        }

        public virtual String Increment
        {
            set
            {
                increment = value;
            }

            get
            {
                return increment;
            }
        }

        public virtual String By
        {
            set
            {
                by = value;
            }

            get
            {
                return by;
            }
        }

        /// <summary>
        /// NoForCache, Cache, CacheSize and CacheOrNoCache are separate fields that can all hold
        /// values at the same time. Which one takes effect is left to the code that reads them.
        /// </summary>
        public virtual String NoForCache
        {
            set
            {
                noForCache = value;
            }

            get
            {
                return noForCache;
            }
        }


        public virtual String Cache
        {
            set
            {
                cache = value;
            }

            get
            {
                return cache;
            }
        }

        public virtual String CacheSize
        {
            set
            {
                cacheSize = value;
            }

            get
            {
                return cacheSize;
            }
        }


        /// <summary>
        /// The max value, min value, cycle and order properties each hold a single string, so one
        /// field carries whichever keyword was assigned.
        /// </summary>
        public virtual String MaxValueOrNoMaxValue
        {
            set
            {
                maxValueOrNoMaxValue = value;
            }

            get
            {
                return maxValueOrNoMaxValue;
            }
        }

        public virtual String MinValueOrNoMinValue
        {
            set
            {
                minValueOrNoMinValue = value;
            }

            get
            {
                return minValueOrNoMinValue;
            }
        }


        public virtual String CycleOrNoCycle
        {
            set
            {
                cycleOrNoCycle = value;
            }

            get
            {
                return cycleOrNoCycle;
            }
        }

        public virtual String CacheOrNoCache
        {
            set
            {
                cacheOrNoCache = value;
            }

            get
            {
                return cacheOrNoCache;
            }
        }

        public virtual String OrderOrNoOrder
        {
            set
            {
                orderOrNoOrder = value;
            }

            get
            {
                return orderOrNoOrder;
            }
        }

        /// <summary>
        /// The backing fields are declared after the properties; their placement makes no
        /// difference in C#.
        /// </summary>
        private String nullStatus;
        private String identity;
        private String start;
        private String with;
        private String increment;
        private String by;
        private String noForCache;
        private String cache;
        private String cacheSize;
        private String maxValueOrNoMaxValue;
        private String minValueOrNoMinValue;
        private String cycleOrNoCycle;
        private String orderOrNoOrder;
        private String cacheOrNoCache;

        public NotNull()
        {
        }

    }
}
