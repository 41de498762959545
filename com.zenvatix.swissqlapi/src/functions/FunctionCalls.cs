/*
 * Models one SQL function call and rewrites it for a target database: its name, optional argument
 * qualifier, arguments, and an optional OVER window. Each toXxxSelect converter looks up a handler
 * subclass for the function name through getNewInstance and getClassName. When no handler is
 * found, it builds a plain FunctionCalls copy and converts the SelectColumn and Datatype arguments
 * for the target dialect. When a handler is found, it copies this call's fields onto the handler
 * and then runs the handler's toXxx(to, from) hook. Several converters also move the call's ORDER
 * BY items into the enclosing query. ToString renders the resulting object, adding the window,
 * wrapper and comment text around the call.
 */
using System;
using System.Collections;
using System.Text;
using com.zenvatix.swissqlapi.sql.statement;
using com.zenvatix.swissqlapi.sql.statement.create;
using com.zenvatix.swissqlapi.sql.statement.select;
using SelectColumn = com.zenvatix.swissqlapi.sql.statement.select.SelectColumn;
using SelectQueryStatement = com.zenvatix.swissqlapi.sql.statement.select.SelectQueryStatement;
using TableColumn = com.zenvatix.swissqlapi.sql.statement.select.TableColumn;
using CustomizeUtil = com.zenvatix.swissqlapi.util.misc.CustomizeUtil;
using ConvertException = com.zenvatix.swissqlapi.sql.exception.ConvertException;
using CastingUtil = com.zenvatix.swissqlapi.util.misc.CastingUtil;


using SwisSQLOptions = com.zenvatix.swissqlapi.config.SwisSQLOptions;
using ISQLTranslator = com.zenvatix.swissqlapi.converter.ISQLTranslator;

namespace com.zenvatix.swissqlapi.sql.functions
{

    /// <summary>
    /// Conversion returns a new object, but the copy shares several parts with the source. It
    /// shares the FunctionName TableColumn in the generic paths, the argument list in the handler
    /// paths, the Datatype arguments that are converted in place, and the OrderByStatement. A later
    /// change to one of these shared parts therefore shows up in both the source and the copy.
    /// </summary>
    public class FunctionCalls
    {

        /// <summary>
        /// Write-only. The Sybase converter pushes this context into SelectColumn arguments before
        /// converting them. ToString pushes it into every SelectColumn, TableColumn or
        /// FunctionCalls argument, and uses it to map plain string arguments through getEquivalent.
        /// While it stays null, string arguments are printed unchanged.
        /// </summary>
        public virtual UserObjectContext ObjectContext
        {
            set
            {
                context = value;
            }

        }

        /// <summary>
        /// Raw text that ToString prints after the closing parenthesis, preceded by a space.
        /// Example: a call named RANK with no arguments, Over set to "OVER", and no partition or
        /// order-by prints as RANK() OVER (). The trace is "RANK" + "(" + ")" + " OVER" + " ()".
        /// </summary>
        public virtual string Over
        {
            set
            {
                over = value;
            }

            get
            {
                return over;
            }

        }

        /// <summary>
        /// The window's ORDER BY. Example: with Over "OVER", PartitionBy "PARTITION BY a", and an
        /// order-by that prints "ORDER BY b", ToString appends " OVER(PARTITION BY a ORDER BY b)".
        /// The Sybase, Informix and DB2 handler converters may instead move this object's items
        /// into the enclosing query and clear them here.
        /// </summary>
        public virtual OrderByStatement OrderBy
        {
            set
            {
                orderByStatement = value;
            }

            get
            {
                return orderByStatement;
            }

        }

        /// <summary>A window function keeps its OVER clause in the converted copy.</summary>
        private void keepWindow(FunctionCalls converted)
        {
            // Only references are copied, so the converted call and this call hold the same
            // OrderByStatement object afterwards.
            converted.Over = over;
            converted.PartitionBy = partitionBy;
            converted.OrderBy = orderByStatement;
        }

        /// <summary>
        /// Raw PARTITION BY text. ToString prints it inside the window parentheses before the
        /// order-by. Without an order-by it prints as " (PARTITION BY a)" after the OVER text.
        /// </summary>
        public virtual string PartitionBy
        {
            set
            {
                partitionBy = value;
            }

            get
            {
                return partitionBy;
            }

        }

        /// <summary>
        /// The table part of this TableColumn holds the owner and the column part holds the bare
        /// function name. getNewInstance is keyed on the column part, and several converters add or
        /// remove the owner on this same object.
        /// </summary>
        public virtual TableColumn FunctionName
        {
            set
            {
                functionName = value;
            }

            get
            {
                return functionName;
            }

        }

        /// <summary>
        /// Printed directly after the opening parenthesis. It is upper-cased unless it contains a
        /// single quote, in which case it is printed as is. Most converters rewrite "UNIQUE" to
        /// DISTINCT, but the Oracle, Informix and TimesTen converters copy it unchanged.
        /// </summary>
        public virtual string ArgumentQualifier
        {
            set
            {
                argumentQualifier = value;
            }

            get
            {
                return argumentQualifier;
            }

        }

        /// <summary>
        /// A mixed list of arguments. The generic conversion paths carry over only SelectColumn,
        /// Datatype, String, Int32 and Double elements, and drop any other element type. ToString
        /// also sets the context on TableColumn and FunctionCalls elements, and prints every
        /// element through its ToString.
        /// </summary>
        public virtual System.Collections.ArrayList FunctionArguments
        {
            set
            {
                functionArguments = value;
            }

            get
            {
                return functionArguments;
            }

        }

        /// <summary>
        /// Printed after the qualifier and before FromInTrim, followed by a space. Example: with
        /// TrailingString "BOTH", FromInTrim "from" and a single argument x, a call named TRIM
        /// prints as TRIM(BOTH FROM x).
        /// </summary>
        public virtual string TrailingString
        {
            set
            {
                trailingString = value;
            }

            get
            {
                return trailingString;
            }

        }


        /// <summary>
        /// Maps to the field fromStringInFunction. ToString upper-cases it and places it before the
        /// arguments, followed by a space.
        /// </summary>
        public virtual string FromInTrim
        {
            set
            {
                fromStringInFunction = value;
            }

            get
            {
                return fromStringInFunction;
            }

        }

        /// <summary>
        /// Separator that ToString writes between the arguments and LengthString. A "," is written
        /// with no leading space, and any other value gets a space on both sides. It must be
        /// non-null whenever LengthString is set, because ToString calls Equals on it.
        /// </summary>
        public virtual string ForLength
        {
            set
            {
                forStringInFunction = value;
            }

            get
            {
                return forStringInFunction;
            }

        }

        /// <summary>
        /// When this value is non-null, ToString switches to the length layout. In that layout the
        /// arguments are written with no separator between them, followed by ForLength and then
        /// this text, instead of the usual comma-separated list.
        /// </summary>
        public virtual string LengthString
        {
            set
            {
                lengthString = value;
            }

            get
            {
                return lengthString;
            }

        }

        /// <summary>
        /// In the normal ToString layout, each argument except the last is followed by a space,
        /// this text and a space, instead of a comma. The last argument is written with no
        /// separator.
        /// </summary>
        public virtual string AsDatatype
        {
            set
            {
                asDatatype = value;
            }

            get
            {
                return asDatatype;
            }

        }

        /// <summary>
        /// Appended after the window text, preceded by a space, and still inside the
        /// ToDateExpression parentheses.
        /// </summary>
        public virtual string DivisionBy31
        {
            set
            {
                divisionBy31 = value;
            }

            get
            {
                return divisionBy31;
            }

        }

        /// <summary>
        /// Write-only. It is read only by the DB2 handler path, which forwards it, and only to
        /// decode and nvl handlers, before their toDB2 hook runs.
        /// </summary>
        public virtual string TargetDataType
        {
            set
            {
                targetDataType = value;
            }

        }

        /// <summary>
        /// Write-only. When false, ToString writes neither the opening nor the closing parenthesis,
        /// so the name and the arguments run together. The Oracle quotename rewrite relies on this.
        /// </summary>
        public virtual bool OpenBracesForFunctionNameRequired
        {
            set
            {
                openBracesForFunctionNameRequired = value;
            }

        }

        /// <summary>
        /// When set, ToString wraps the whole rendering in an outer pair of parentheses and adds "
        /// + ( value * " after the call. See ToDateSymbolValue for the worked result.
        /// </summary>
        public virtual string ToDateExpression
        {
            set
            {
                toDateString = value;
            }

            get
            {
                return toDateString;
            }

        }


        /// <summary>
        /// Completes the ToDateExpression term with " value ) ". Example: with call text F(x),
        /// ToDateExpression T and this value S, ToString gives "(F(x) + ( T * S ) )".
        /// </summary>
        public virtual string ToDateSymbolValue
        {
            set
            {
                toDateSymbolValue = value;
            }

            get
            {
                return toDateSymbolValue;
            }

        }


        /// <summary>
        /// The name of a function that ToString applies around the final text. Example: with
        /// Wrapper "NULLIF" and call text LEFT(x, 3), the output is NULLIF(LEFT(x, 3) , ' '). The
        /// SQL Server converter sets it for some string functions when the source is Sybase.
        /// </summary>
        public virtual string Wrapper
        {
            set
            {
                wrapper = value;
            }

            get
            {
                return wrapper;
            }

        }

        /// <summary>
        /// ToString writes this comment first, trimmed and followed by one space. Only the Oracle
        /// converter copies it onto the converted call.
        /// </summary>
        public virtual CommentClass CommentClass
        {
            set
            {
                commentObj = value;
            }

            get
            {
                return commentObj;
            }

        }

        public virtual string ZenvaTixMessageString
        {
            set
            {
                zenvaTixMessage = value;
            }

            get
            {
                return zenvaTixMessage;
            }

        }

        /// <summary>
        /// Returns the bare column part of the name without the owner. It returns null only when no
        /// name object is present; the constructor always creates one.
        /// </summary>
        public virtual string FunctionNameAsAString
        {
            get
            {
                if (functionName != null)
                    return functionName.getColumnName();
                else
                    return null;
            }

        }

        /// <summary>
        /// Write-only. The DB2 handler path forwards it to decode and nvl handlers only.
        /// </summary>
        public virtual bool InArithmeticExpression
        {
            set
            {
                inArithmeticExpr = value;
            }

        }


        public virtual bool OuterJoin
        {
            get
            {
                return outerJoin;
            }

            set
            {
                outerJoin = value;
            }

        }

        protected internal TableColumn functionName;
        protected internal string argumentQualifier;
        protected internal string trailingString;
        /// <summary>
        /// Stays null until ObjectContext is set. The code checks for null before every use of
        /// getEquivalent on it.
        /// </summary>
        protected internal UserObjectContext context = null;
        protected internal string fromStringInFunction;
        protected internal string forStringInFunction;
        protected internal string lengthString;
        protected internal string asDatatype;
        protected internal string over;
        protected internal OrderByStatement orderByStatement;
        /// <summary>
        /// Created empty by the constructor, so ToString can loop over it without a null check.
        /// Replacing it with null through the FunctionArguments setter makes ToString throw.
        /// </summary>
        protected internal System.Collections.ArrayList functionArguments;
        /// <summary>
        /// Specifies whether the opening & closing braces "(" &")" should be added for the Function Name
        /// </summary>
        private bool openBracesForFunctionNameRequired = true;
        /// <summary>
        /// When registered, its toString(this) replaces the name, argument, message, date and
        /// window rendering in ToString. The comment, the ToDateExpression parentheses and the
        /// wrapper are still applied around its result.
        /// </summary>
        private OverrideToString override_to_string;
        private string partitionBy;
        protected internal string toDateString;
        protected internal string toDateSymbolValue;
        protected internal string divisionBy31;
        private bool inArithmeticExpr;
        private string targetDataType;

        private string wrapper = null;

        private CommentClass commentObj;

        private bool outerJoin = false;

        /// <summary>
        /// Starts with an empty TableColumn name and an empty argument list with capacity 10, so
        /// FunctionNameAsAString and ToString work before any setter is called.
        /// </summary>
        public FunctionCalls()
        {
            functionName = new TableColumn();
            functionArguments = new System.Collections.ArrayList(10);
        }

        private string zenvaTixMessage = null;

        /// <summary>
        /// Later registrations replace earlier ones. The converters do not copy this value onto the
        /// calls they return.
        /// </summary>
        public virtual void registerOverrideToString(OverrideToString ots)
        {
            override_to_string = ots;
        }

        /// <summary>
        /// ANSI conversion. Without a handler it builds a plain copy with ANSI-converted arguments
        /// and the same window. With a handler it copies the fields across, converts only the name,
        /// and then runs the handler's toANSISQL hook. The name is read with getColumnName before
        /// any null check, so a null FunctionName throws here.
        /// </summary>
        public virtual FunctionCalls toANSISelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            FunctionCalls fc = getNewInstance(functionName.getColumnName());
            if (fc == null)
            {
                FunctionCalls fcs = new FunctionCalls();
                // The qualifier comparison ignores case, so "unique", "Unique" and "UNIQUE" all
                // become DISTINCT. Any other qualifier is copied as is, and a null qualifier stays
                // null on the copy.
                if (argumentQualifier != null)
                {
                    if (argumentQualifier.ToUpper().Equals("UNIQUE".ToUpper()))
                        fcs.ArgumentQualifier = "DISTINCT";
                    else
                        fcs.ArgumentQualifier = argumentQualifier;
                }
                fcs.TrailingString = trailingString;
                fcs.AsDatatype = AsDatatype;
                fcs.FromInTrim = fromStringInFunction;
                if (functionArguments != null)
                {
                    // A fresh list is built so the source list is left as it was. The type tests
                    // are separate ifs rather than else-ifs, and an element whose type matches
                    // none of them is left out of the copy.
                    System.Collections.ArrayList functionArgs = new System.Collections.ArrayList(10);
                    for (int k = 0; k < functionArguments.Count; k++)
                    {
                        if (functionArguments[k] is SelectColumn)
                            functionArgs.Add(((SelectColumn)functionArguments[k]).toANSISelect(to_sqs, from_sqs));
                        if (functionArguments[k] is Datatype)
                        {
                            Datatype dt = (Datatype)functionArguments[k];
                            // The Datatype is converted in place and the same object is added to
                            // the new list, so the source call's argument shows the ANSI form
                            // afterwards.
                            dt.toANSIString();
                            functionArgs.Add(dt);
                        }
                        if (functionArguments[k] is System.String)
                            functionArgs.Add((System.String)functionArguments[k]);
                        // for number of arguments in the function
                        if (functionArguments[k] is System.Int32)
                            functionArgs.Add((System.Int32)functionArguments[k]);
                        if (functionArguments[k] is System.Double)
                            functionArgs.Add((System.Double)functionArguments[k]);
                    }
                    fcs.FunctionArguments = functionArgs;
                }
                // The window is copied unchanged; only the arguments get dialect conversion in
                // this path.
                keepWindow(fcs);
                // The name is not converted here. The copy shares the source's TableColumn.
                fcs.FunctionName = functionName;
                fcs.ForLength = forStringInFunction;
                fcs.LengthString = lengthString;

                return fcs;
            }
            else
            {
                if (argumentQualifier != null)
                {
                    if (argumentQualifier.ToUpper().Equals("UNIQUE".ToUpper()))
                        fc.ArgumentQualifier = "DISTINCT";
                    else
                        fc.ArgumentQualifier = argumentQualifier;
                }
                fc.TrailingString = trailingString;
                fc.AsDatatype = AsDatatype;
                fc.FromInTrim = fromStringInFunction;
                // The handler receives the source's own argument list without per-argument
                // conversion. Any argument rewriting in this path happens inside the handler's
                // hook.
                fc.FunctionArguments = functionArguments;
                fc.FunctionName = functionName.toANSISelect(to_sqs, from_sqs);
                fc.ForLength = forStringInFunction;
                fc.LengthString = lengthString;
                keepWindow(fc);
                // The hook is called last, after every field has been copied, so it sees the
                // complete state and its changes are the final ones.
                fc.toANSISQL(to_sqs, from_sqs);

                return fc;
            }
        }

        /// <summary>
        /// SQL Server conversion. A handler is looked up only when a name is present. Generic calls
        /// to functions that are not built-in get an owner prefix, unless they carry a window.
        /// </summary>
        public virtual FunctionCalls toMSSQLServerSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            FunctionCalls fc = null;
            if (functionName != null)
            {
                fc = getNewInstance(functionName.getColumnName());
                System.String functionNameAsString = functionName.ToString();
                // The printed name is compared, so a name that already carries an owner will not
                // match. For a Sybase source, these string functions are set to be wrapped in
                // NULLIF(..., ' ') when printed.
                if (SwisSQLOptions.fromSybase)
                {
                    if (functionNameAsString.ToUpper().Equals("LEFT".ToUpper()) || functionNameAsString.ToUpper().Equals("LTRIM".ToUpper()) || functionNameAsString.ToUpper().Equals("REPLICATE".ToUpper()) || functionNameAsString.ToUpper().Equals("RIGHT".ToUpper()) || functionNameAsString.ToUpper().Equals("RTRIM".ToUpper()) || functionNameAsString.ToUpper().Equals("SPACE".ToUpper()) || functionNameAsString.ToUpper().Equals("SUBSTRING".ToUpper()))
                    {
                        fc.Wrapper = "NULLIF";
                    }
                }
            }
            if (fc == null)
            {
                FunctionCalls fcs = new FunctionCalls();
                if (argumentQualifier != null)
                {
                    if (argumentQualifier.ToUpper().Equals("UNIQUE".ToUpper()))
                        fcs.ArgumentQualifier = "DISTINCT";
                    else
                        fcs.ArgumentQualifier = argumentQualifier;
                }
                fcs.TrailingString = trailingString;
                fcs.AsDatatype = AsDatatype;
                fcs.FromInTrim = fromStringInFunction;

                if (functionArguments != null)
                {
                    System.Collections.ArrayList functionArgs = new System.Collections.ArrayList(10);
                    for (int k = 0; k < functionArguments.Count; k++)
                    {
                        if (functionArguments[k] is SelectColumn)
                            functionArgs.Add(((SelectColumn)functionArguments[k]).toMSSQLServerSelect(to_sqs, from_sqs));
                        if (functionArguments[k] is Datatype)
                        {
                            Datatype dt = (Datatype)functionArguments[k];
                            dt.toMSSQLServerString();
                            functionArgs.Add(dt);
                        }
                        if (functionArguments[k] is System.String)
                            functionArgs.Add((System.String)functionArguments[k]);
                        // for number of arguments in the function
                        if (functionArguments[k] is System.Int32)
                            functionArgs.Add((System.Int32)functionArguments[k]);
                        if (functionArguments[k] is System.Double)
                            functionArgs.Add((System.Double)functionArguments[k]);
                    }
                    fcs.FunctionArguments = functionArgs;
                }
                fcs.FunctionName = functionName;
                fcs.ForLength = forStringInFunction;
                fcs.LengthString = lengthString;
                // The window is copied before the owner step so that the over field checked below
                // refers to the source call's window.
                keepWindow(fcs);
                try
                {
                    if (fcs.FunctionName != null)
                    {
                        TableColumn functionName = fcs.FunctionName;
                        // Only unqualified, non-empty names that are not SQL Server system
                        // functions get an owner. Built-ins, and window functions (OVER), must
                        // stay unprefixed.
                        if (over == null && functionName.getTableName() == null && functionName.getColumnName() != null && !functionName.getColumnName().Equals("") && !isSQLServerSystemFunction(functionName.getColumnName().ToLower()))
                        {
                            // Slot 2 of objectsOwnerName supplies the owner. When that slot is
                            // null, DBO is used. Because the TableColumn is shared, the source
                            // call's name gains the owner too.
                            System.String serverObjOwner = (System.String)SwisSQLAPI.objectsOwnerName[2];
                            if (serverObjOwner != null)
                                functionName.setTableName(serverObjOwner);
                            else
                                functionName.setTableName("DBO");
                            // Setting the table name alone is not enough: the dot separator must
                            // also be set for the owner to print joined to the name.
                            functionName.Dot = ".";
                        }
                    }
                }
                catch (System.Exception ex)
                {
                }


                // Any exception raised while checking or qualifying the name is caught and
                // dropped, and the copy is returned with whatever name state it had reached.
                return fcs;
            }
            else
            {
                if (argumentQualifier != null)
                {
                    if (argumentQualifier.ToUpper().Equals("UNIQUE".ToUpper()))
                        fc.ArgumentQualifier = "DISTINCT";
                    else
                        fc.ArgumentQualifier = argumentQualifier;
                }
                fc.TrailingString = trailingString;
                fc.AsDatatype = AsDatatype;
                fc.FromInTrim = fromStringInFunction;
                fc.FunctionArguments = functionArguments;
                // The handler gets the SQL Server form of the name and the shared argument list.
                // Its toMSSQLServer hook runs after everything else is copied.
                fc.FunctionName = functionName.toMSSQLServerSelect(to_sqs, from_sqs);
                fc.ForLength = forStringInFunction;
                fc.LengthString = lengthString;
                keepWindow(fc);
                fc.toMSSQLServer(to_sqs, from_sqs);

                return fc;
            }
        }

        /// <summary>
        /// Sybase conversion. It carries the object context into the copy and its SelectColumn
        /// arguments, and moves the call's ORDER BY into the enclosing query. The converted call
        /// gets no OVER, PARTITION BY or ORDER BY of its own in either branch.
        /// </summary>
        public virtual FunctionCalls toSybaseSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            FunctionCalls fc = null;
            if (functionName != null)
                fc = getNewInstance(functionName.getColumnName());
            if (fc == null)
            {
                FunctionCalls fcs = new FunctionCalls();
                if (argumentQualifier != null)
                {
                    if (argumentQualifier.ToUpper().Equals("UNIQUE".ToUpper()))
                        fcs.ArgumentQualifier = "DISTINCT";
                    else
                        fcs.ArgumentQualifier = argumentQualifier;
                }
                fcs.TrailingString = trailingString;
                fcs.AsDatatype = AsDatatype;
                fcs.FromInTrim = fromStringInFunction;
                // The context is set on the copy so that ToString on the copy can map string
                // arguments through it.
                fcs.ObjectContext = context;

                if (functionArguments != null)
                {
                    System.Collections.ArrayList functionArgs = new System.Collections.ArrayList(10);
                    for (int k = 0; k < functionArguments.Count; k++)
                    {
                        if (functionArguments[k] is SelectColumn)
                        {
                            ((SelectColumn)functionArguments[k]).ObjectContext = this.context;
                            // The context must be set on the argument before toSybaseSelect runs,
                            // so that the argument's conversion can use it.
                            functionArgs.Add(((SelectColumn)functionArguments[k]).toSybaseSelect(to_sqs, from_sqs));
                        }
                        if (functionArguments[k] is Datatype)
                        {
                            Datatype dt = (Datatype)functionArguments[k];
                            dt.toSybaseString();
                            functionArgs.Add(dt);
                        }
                        if (functionArguments[k] is System.String)
                            functionArgs.Add((System.String)functionArguments[k]);
                        // for number of arguments in the function
                        if (functionArguments[k] is System.Int32)
                            functionArgs.Add((System.Int32)functionArguments[k]);
                        if (functionArguments[k] is System.Double)
                            functionArgs.Add((System.Double)functionArguments[k]);

                    }
                    fcs.FunctionArguments = functionArgs;
                }
                fcs.FunctionName = functionName;
                fcs.ForLength = forStringInFunction;
                fcs.LengthString = lengthString;
                // When the enclosing query already has an ORDER BY, this call's items are appended
                // to it and the call's own list and clause are cleared. Otherwise the enclosing
                // query takes over this call's OrderByStatement object, which may be null. Nothing
                // happens when from_sqs is null.
                if (from_sqs != null)
                {
                    if (from_sqs.OrderByStatement != null)
                    {
                        if (orderByStatement != null)
                        {
                            from_sqs.OrderByStatement.addOrderItems(orderByStatement.getOrderItemList());
                            orderByStatement.setOrderItemList(null);
                            orderByStatement.setOrderClause(null);
                        }
                    }
                    else
                        from_sqs.OrderByStatement = orderByStatement;
                }
                try
                {
                    if (fcs.FunctionName != null)
                    {
                        TableColumn functionName = fcs.FunctionName;
                        // Unlike the SQL Server path, this check ignores the window, and the owner
                        // is always DBO rather than a configured one.
                        if (functionName.getTableName() == null && functionName.getColumnName() != null && !functionName.getColumnName().Equals("") && !isSybaseSystemFunction(functionName.getColumnName().ToLower()))
                        {
                            functionName.setTableName("DBO");
                            functionName.Dot = ".";
                            if (context != null)
                                functionName.setColumnName(context.getEquivalent(functionName.getColumnName()).ToString());
                        }
                    }
                }
                catch (System.Exception ex)
                {
                }

                return fcs;
            }
            else
            {
                if (argumentQualifier != null)
                {
                    if (argumentQualifier.ToUpper().Equals("UNIQUE".ToUpper()))
                        fc.ArgumentQualifier = "DISTINCT";
                    else
                        fc.ArgumentQualifier = argumentQualifier;
                }
                fc.TrailingString = trailingString;
                fc.AsDatatype = AsDatatype;
                fc.FromInTrim = fromStringInFunction;
                // This loop has no null check, so this branch expects a non-null argument list.
                for (int k = 0; k < functionArguments.Count; k++)
                {
                    if (functionArguments[k] is SelectColumn)
                        ((SelectColumn)functionArguments[k]).ObjectContext = context;
                }
                fc.FunctionArguments = functionArguments;
                // The name is converted, and the order-by is handled the same way as in the
                // generic branch, before toSybase runs, so the hook sees the query's final ORDER
                // BY.
                fc.FunctionName = functionName.toSybaseSelect(to_sqs, from_sqs);
                fc.ForLength = forStringInFunction;
                fc.LengthString = lengthString;
                fc.ObjectContext = context;
                if (from_sqs != null)
                {
                    if (from_sqs.OrderByStatement != null)
                    {
                        if (orderByStatement != null)
                        {
                            from_sqs.OrderByStatement.addOrderItems(orderByStatement.getOrderItemList());
                            orderByStatement.setOrderItemList(null);
                            orderByStatement.setOrderClause(null);
                        }
                    }
                    else
                        from_sqs.OrderByStatement = orderByStatement;
                }
                fc.toSybase(to_sqs, from_sqs);

                return fc;
            }
        }

        /// <summary>
        /// DB2 conversion. Each SelectColumn argument is given the parameter type that CastingUtil
        /// reports for the function name and the argument's position before it is converted.
        /// </summary>
        public virtual FunctionCalls toDB2Select(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            FunctionCalls fc = getNewInstance(functionName.getColumnName());
            if (fc == null)
            {
                FunctionCalls fcs = new FunctionCalls();
                if (argumentQualifier != null)
                {
                    if (argumentQualifier.ToUpper().Equals("UNIQUE".ToUpper()))
                        fcs.ArgumentQualifier = "DISTINCT";
                    else
                        fcs.ArgumentQualifier = argumentQualifier;
                }
                fcs.TrailingString = trailingString;
                fcs.AsDatatype = AsDatatype;
                fcs.FromInTrim = fromStringInFunction;

                if (functionArguments != null)
                {
                    System.Collections.ArrayList functionArgs = new System.Collections.ArrayList(10);
                    for (int k = 0; k < functionArguments.Count; k++)
                    {
                        if (functionArguments[k] is SelectColumn)
                        {
                            // k is the zero-based argument position. For example, the second
                            // argument of f is typed with getParameterDataType("f", 1).
                            System.String type = CastingUtil.getParameterDataType(functionName.getColumnName(), k);
                            ((SelectColumn)functionArguments[k]).TargetDataType = type;
                            functionArgs.Add(((SelectColumn)functionArguments[k]).toDB2Select(to_sqs, from_sqs));
                        }
                        if (functionArguments[k] is Datatype)
                        {
                            Datatype dt = (Datatype)functionArguments[k];
                            dt.toDB2String();
                            functionArgs.Add(dt);
                        }
                        if (functionArguments[k] is System.String)
                            functionArgs.Add((System.String)functionArguments[k]);
                        // for number of arguments in the function
                        if (functionArguments[k] is System.Int32)
                            functionArgs.Add((System.Int32)functionArguments[k]);
                        if (functionArguments[k] is System.Double)
                            functionArgs.Add((System.Double)functionArguments[k]);
                    }
                    fcs.FunctionArguments = functionArgs;
                }
                fcs.FunctionName = functionName;
                // An unqualified IDENTITY call, in any case, is rewritten to the name ROW_NUMBER()
                // OVER with an empty argument list. The rename applies to the shared TableColumn,
                // so the source's name changes as well.
                if ((functionName.getColumnName().ToUpper().Equals("identity".ToUpper())) && (functionName.getTableName() == null))
                {
                    functionName.setColumnName("ROW_NUMBER() OVER");
                    fcs.FunctionArguments = new System.Collections.ArrayList(10);
                }
                fcs.ForLength = forStringInFunction;
                fcs.LengthString = lengthString;
                // The window is copied only when from_sqs is given. It is skipped when the query
                // has an ORDER BY and this call has none; in that case OVER and PARTITION BY are
                // dropped as well.
                if (from_sqs != null)
                {
                    if (from_sqs.OrderByStatement != null)
                    {
                        if (orderByStatement != null)
                        {
                            fcs.OrderBy = orderByStatement;
                            fcs.Over = over;
                            fcs.PartitionBy = partitionBy;
                        }
                    }
                    else
                    {
                        fcs.OrderBy = orderByStatement;
                        fcs.Over = over;
                        fcs.PartitionBy = partitionBy;
                    }
                }
                return fcs;
            }
            else
            {
                if (argumentQualifier != null)
                {
                    if (argumentQualifier.ToUpper().Equals("UNIQUE".ToUpper()))
                        fc.ArgumentQualifier = "DISTINCT";
                    else
                        fc.ArgumentQualifier = argumentQualifier;
                }
                fc.TrailingString = trailingString;
                fc.AsDatatype = AsDatatype;
                fc.FromInTrim = fromStringInFunction;
                fc.FunctionArguments = functionArguments;
                // Unlike the generic DB2 path, the handler path moves the order-by into the
                // enclosing query instead of keeping it as a window.
                fc.FunctionName = functionName.toDB2Select(to_sqs, from_sqs);
                fc.ForLength = forStringInFunction;
                fc.LengthString = lengthString;
                if (from_sqs != null)
                {
                    if (from_sqs.OrderByStatement != null)
                    {
                        if (orderByStatement != null)
                        {
                            from_sqs.OrderByStatement.addOrderItems(orderByStatement.getOrderItemList());
                            orderByStatement.setOrderItemList(null);
                            orderByStatement.setOrderClause(null);
                        }
                    }
                    else
                        from_sqs.OrderByStatement = orderByStatement;
                }
                // These flags are set before toDB2 so that the hook can read them. Only decode and
                // nvl handlers receive the target type and the arithmetic flag.
                fc.OpenBracesForFunctionNameRequired = openBracesForFunctionNameRequired;
                if (fc is com.zenvatix.swissqlapi.sql.functions.misc.decode || fc is com.zenvatix.swissqlapi.sql.functions.misc.nvl)
                {
                    fc.TargetDataType = targetDataType;
                    fc.InArithmeticExpression = inArithmeticExpr;
                }
                fc.toDB2(to_sqs, from_sqs);

                return fc;
            }
        }

        /// <summary>
        /// Oracle conversion. The generic path strips bracket quoting, turns quotename into a bare
        /// first argument, and removes the dbo owner, shortening and quoting the name. The
        /// qualifier is copied without the UNIQUE rewrite.
        /// </summary>
        public virtual FunctionCalls toOracleSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            FunctionCalls fc = getNewInstance(functionName.getColumnName());
            if (fc == null)
            {
                FunctionCalls fcs = new FunctionCalls();
                if (argumentQualifier != null)
                {
                    fcs.ArgumentQualifier = argumentQualifier;
                }
                fcs.TrailingString = trailingString;
                fcs.AsDatatype = AsDatatype;
                fcs.FromInTrim = fromStringInFunction;
                if (functionArguments != null)
                {
                    System.Collections.ArrayList functionArgs = new System.Collections.ArrayList(10);
                    for (int k = 0; k < functionArguments.Count; k++)
                    {
                        if (functionArguments[k] is SelectColumn)
                            functionArgs.Add(((SelectColumn)functionArguments[k]).toOracleSelect(to_sqs, from_sqs));
                        if (functionArguments[k] is Datatype)
                        {
                            Datatype dt = (Datatype)functionArguments[k];
                            dt.toOracleString();
                            functionArgs.Add(dt);
                        }
                        if (functionArguments[k] is System.String)
                            functionArgs.Add((System.String)functionArguments[k]);
                        // for number of arguments in the function
                        if (functionArguments[k] is System.Int32)
                            functionArgs.Add((System.Int32)functionArguments[k]);
                        if (functionArguments[k] is System.Double)
                            functionArgs.Add((System.Double)functionArguments[k]);
                    }
                    fcs.FunctionArguments = functionArgs;

                }
                if (functionName != null)
                {
                    System.String ownerName = functionName.getTableName();
                    System.String objName = functionName.getColumnName();
                    // Example: "[myfn]" has length 6, so Substring(1, 4) gives "myfn". objName
                    // still holds the bracketed text, and both later checks use objName.
                    if (functionName.getColumnName().StartsWith("[") && functionName.getColumnName().EndsWith("]"))
                        functionName.setColumnName(objName.Substring(1, (objName.Length - 1) - (1)));
                    // quotename becomes its first argument alone. The name is emptied and the
                    // parentheses are turned off, so ToString prints just that argument, trimmed.
                    if (ownerName == null && objName != null && objName.ToUpper().Equals("quotename".ToUpper()))
                    {
                        functionName.setColumnName("");
                        fcs.OpenBracesForFunctionNameRequired = false;
                        // Index 0 is read unguarded, so a quotename call with no arguments throws
                        // here.
                        System.Object obj = fcs.FunctionArguments[0];
                        System.Collections.ArrayList tempList = new System.Collections.ArrayList(10);
                        tempList.Add(obj);
                        fcs.FunctionArguments = tempList;
                    }
                    if (ownerName != null)
                        if (ownerName.ToUpper().Equals("dbo".ToUpper()) || ownerName.ToUpper().Equals("[dbo]".ToUpper()))
                        {
                            // Names longer than 30 characters are cut to their first 30. Example:
                            // a 35-character name keeps characters 0 through 29.
                            if (objName.Length > 30)
                                objName = objName.Substring(0, (30) - (0));
                            // The shortened name is quoted only when it clashes with Oracle
                            // keywords, as decided by objectNamesToQuotedIdentifier. The owner is
                            // then removed so the name prints unqualified.
                            objName = CustomizeUtil.objectNamesToQuotedIdentifier(objName, com.zenvatix.swissqlapi.util.SwisSQLUtils.getKeywords(ISQLTranslator.ORACLE), null, ISQLTranslator.ORACLE);
                            functionName.setColumnName(objName);
                            functionName.setTableName(null);
                        }
                }
                fcs.FunctionName = functionName;
                fcs.ForLength = forStringInFunction;
                fcs.LengthString = lengthString;
                fcs.OrderBy = orderByStatement;
                fcs.Over = over;
                fcs.PartitionBy = partitionBy;
                fcs.ObjectContext = context;
                // Only the Oracle converter carries the comment across, so ToString on the result
                // still prints it.
                fcs.CommentClass = commentObj;
                return fcs;
            }
            else
            {
                fc.ArgumentQualifier = argumentQualifier;
                fc.AsDatatype = AsDatatype;
                fc.TrailingString = trailingString;
                fc.FromInTrim = fromStringInFunction;
                fc.FunctionArguments = functionArguments;
                // The name is flagged as a function name before toOracleSelect so that its
                // conversion can treat it differently from a column. The flag stays set on the
                // source's TableColumn.
                functionName.IsFunctionName = true;
                fc.FunctionName = functionName.toOracleSelect(to_sqs, from_sqs);
                fc.ForLength = forStringInFunction;
                fc.LengthString = lengthString;
                fc.OrderBy = orderByStatement;
                fc.Over = over;
                fc.PartitionBy = partitionBy;
                fc.ObjectContext = context;
                // The comment is attached after the toOracle hook, so any comment the hook sets is
                // replaced by the source's comment.
                fc.toOracle(to_sqs, from_sqs);
                fc.CommentClass = commentObj;
                return fc;
            }
        }

        /// <summary>
        /// PostgreSQL conversion. It follows the same pattern as the ANSI converter: converted
        /// arguments and the same window without a handler, or copied fields and the toPostgreSQL
        /// hook with one.
        /// </summary>
        public virtual FunctionCalls toPostgreSQLSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            FunctionCalls fc = getNewInstance(functionName.getColumnName());
            if (fc == null)
            {
                FunctionCalls fcs = new FunctionCalls();
                if (argumentQualifier != null)
                {
                    if (argumentQualifier.ToUpper().Equals("UNIQUE".ToUpper()))
                        fcs.ArgumentQualifier = "DISTINCT";
                    else
                        fcs.ArgumentQualifier = argumentQualifier;
                }
                fcs.TrailingString = trailingString;
                fcs.AsDatatype = AsDatatype;
                fcs.FromInTrim = fromStringInFunction;
                if (functionArguments != null)
                {
                    System.Collections.ArrayList functionArgs = new System.Collections.ArrayList(10);
                    for (int k = 0; k < functionArguments.Count; k++)
                    {
                        if (functionArguments[k] is SelectColumn)
                            functionArgs.Add(((SelectColumn)functionArguments[k]).toPostgreSQLSelect(to_sqs, from_sqs));
                        if (functionArguments[k] is Datatype)
                        {
                            Datatype dt = (Datatype)functionArguments[k];
                            dt.toPostgreSQLString();
                            functionArgs.Add(dt);
                        }
                        if (functionArguments[k] is System.String)
                            functionArgs.Add((System.String)functionArguments[k]);
                        // for number of arguments in the function
                        if (functionArguments[k] is System.Int32)
                            functionArgs.Add((System.Int32)functionArguments[k]);
                        if (functionArguments[k] is System.Double)
                            functionArgs.Add((System.Double)functionArguments[k]);
                    }
                    fcs.FunctionArguments = functionArgs;
                }
                fcs.FunctionName = functionName;
                fcs.ForLength = forStringInFunction;
                fcs.LengthString = lengthString;
                keepWindow(fcs);
                return fcs;
            }
            else
            {
                if (argumentQualifier != null)
                {
                    if (argumentQualifier.ToUpper().Equals("UNIQUE".ToUpper()))
                        fc.ArgumentQualifier = "DISTINCT";
                    else
                        fc.ArgumentQualifier = argumentQualifier;
                }
                fc.TrailingString = trailingString;
                fc.AsDatatype = AsDatatype;
                fc.FromInTrim = fromStringInFunction;
                fc.FunctionArguments = functionArguments;
                fc.FunctionName = functionName.toPostgreSQLSelect(to_sqs, from_sqs);
                fc.ForLength = forStringInFunction;
                fc.LengthString = lengthString;
                keepWindow(fc);
                fc.toPostgreSQL(to_sqs, from_sqs);
                return fc;
            }
        }

        /// <summary>
        /// MySQL conversion. It is the same pattern with MySQL argument conversion and the toMySQL
        /// hook, and it keeps the window in both branches.
        /// </summary>
        public virtual FunctionCalls toMySQLSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            FunctionCalls fc = getNewInstance(functionName.getColumnName());
            if (fc == null)
            {
                FunctionCalls fcs = new FunctionCalls();
                if (argumentQualifier != null)
                {
                    if (argumentQualifier.ToUpper().Equals("UNIQUE".ToUpper()))
                        fcs.ArgumentQualifier = "DISTINCT";
                    else
                        fcs.ArgumentQualifier = argumentQualifier;
                }
                fcs.TrailingString = trailingString;
                fcs.AsDatatype = AsDatatype;
                fcs.FromInTrim = fromStringInFunction;
                if (functionArguments != null)
                {
                    System.Collections.ArrayList functionArgs = new System.Collections.ArrayList(10);
                    for (int k = 0; k < functionArguments.Count; k++)
                    {
                        if (functionArguments[k] is SelectColumn)
                            functionArgs.Add(((SelectColumn)functionArguments[k]).toMySQLSelect(to_sqs, from_sqs));
                        if (functionArguments[k] is Datatype)
                        {
                            Datatype dt = (Datatype)functionArguments[k];
                            dt.toMySQLString();
                            functionArgs.Add(dt);
                        }
                        if (functionArguments[k] is System.String)
                            functionArgs.Add((System.String)functionArguments[k]);
                        // for number of arguments in the function
                        if (functionArguments[k] is System.Int32)
                            functionArgs.Add((System.Int32)functionArguments[k]);
                        if (functionArguments[k] is System.Double)
                            functionArgs.Add((System.Double)functionArguments[k]);
                    }
                    fcs.FunctionArguments = functionArgs;
                }
                fcs.FunctionName = functionName;
                fcs.ForLength = forStringInFunction;
                fcs.LengthString = lengthString;
                keepWindow(fcs);
                return fcs;
            }
            else
            {
                if (argumentQualifier != null)
                {
                    if (argumentQualifier.ToUpper().Equals("UNIQUE".ToUpper()))
                        fc.ArgumentQualifier = "DISTINCT";
                    else
                        fc.ArgumentQualifier = argumentQualifier;
                }
                fc.TrailingString = trailingString;
                fc.AsDatatype = AsDatatype;
                fc.FromInTrim = fromStringInFunction;
                fc.FunctionArguments = functionArguments;
                fc.FunctionName = functionName.toMySQLSelect(to_sqs, from_sqs);
                fc.ForLength = forStringInFunction;
                fc.LengthString = lengthString;
                keepWindow(fc);
                fc.toMySQL(to_sqs, from_sqs);
                return fc;
            }
        }

        /// <summary>
        /// Informix conversion. The qualifier is copied unchanged. Both branches move the call's
        /// ORDER BY into the enclosing query, and neither copies OVER or PARTITION BY onto the
        /// result.
        /// </summary>
        public virtual FunctionCalls toInformixSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {
            FunctionCalls fc = getNewInstance(functionName.getColumnName());
            if (fc == null)
            {
                FunctionCalls fcs = new FunctionCalls();
                if (argumentQualifier != null)
                {
                    fcs.ArgumentQualifier = argumentQualifier;
                }
                fcs.TrailingString = trailingString;
                fcs.AsDatatype = AsDatatype;
                fcs.FromInTrim = fromStringInFunction;
                // In the generic path the order-by is moved before the arguments are converted, so
                // any argument conversion that reads from_sqs sees the merged ORDER BY.
                if (from_sqs != null)
                {
                    if (from_sqs.OrderByStatement != null)
                    {
                        if (orderByStatement != null)
                        {
                            from_sqs.OrderByStatement.addOrderItems(orderByStatement.getOrderItemList());
                            orderByStatement.setOrderItemList(null);
                            orderByStatement.setOrderClause(null);
                        }
                    }
                    else
                        from_sqs.OrderByStatement = orderByStatement;
                }
                if (functionArguments != null)
                {
                    System.Collections.ArrayList functionArgs = new System.Collections.ArrayList(10);
                    for (int k = 0; k < functionArguments.Count; k++)
                    {
                        if (functionArguments[k] is SelectColumn)
                            functionArgs.Add(((SelectColumn)functionArguments[k]).toInformixSelect(to_sqs, from_sqs));
                        if (functionArguments[k] is Datatype)
                        {
                            Datatype dt = (Datatype)functionArguments[k];
                            dt.toInformixString();
                            functionArgs.Add(dt);
                        }
                        if (functionArguments[k] is System.String)
                            functionArgs.Add((System.String)functionArguments[k]);
                        // for number of arguments in the function
                        if (functionArguments[k] is System.Int32)
                            functionArgs.Add((System.Int32)functionArguments[k]);
                        if (functionArguments[k] is System.Double)
                            functionArgs.Add((System.Double)functionArguments[k]);
                    }
                    fcs.FunctionArguments = functionArgs;
                }
                fcs.FunctionName = functionName;
                fcs.ForLength = forStringInFunction;
                fcs.LengthString = lengthString;
                return fcs;
            }
            else
            {
                fc.ArgumentQualifier = argumentQualifier;
                fc.AsDatatype = AsDatatype;
                fc.TrailingString = trailingString;
                fc.FromInTrim = fromStringInFunction;
                fc.FunctionArguments = functionArguments;
                fc.FunctionName = functionName.toInformixSelect(to_sqs, from_sqs);
                fc.ForLength = forStringInFunction;
                fc.LengthString = lengthString;
                if (from_sqs != null)
                {
                    if (from_sqs.OrderByStatement != null)
                    {
                        if (orderByStatement != null)
                        {
                            from_sqs.OrderByStatement.addOrderItems(orderByStatement.getOrderItemList());
                            orderByStatement.setOrderItemList(null);
                            orderByStatement.setOrderClause(null);
                        }
                    }
                    else
                        from_sqs.OrderByStatement = orderByStatement;
                }
                // The hook runs after the order-by move, so it sees the merged ORDER BY of the
                // enclosing query.
                fc.toInformix(to_sqs, from_sqs);

                return fc;
            }
        }

        /// <summary>
        /// TimesTen conversion. SOUNDEX is rejected with a ConvertException before any lookup. In
        /// the generic path, an unqualified function from a Sybase source is also rejected, and a
        /// dbo owner is removed.
        /// </summary>
        public virtual FunctionCalls toTimesTenSelect(SelectQueryStatement to_sqs, SelectQueryStatement from_sqs)
        {

            if (FunctionName != null)
            {
                System.String name = FunctionName.ToString();
                if (name != null)
                {
                    // The full printed name is compared without regard to case, so an
                    // owner-qualified SOUNDEX does not match here.
                    if (name.ToUpper().Equals("SOUNDEX".ToUpper()))
                        throw new ConvertException("\nThe Function \"" + name + "\" is not supported in TimesTen 5.1.21\n");
                }
            }
            FunctionCalls fc = getNewInstance(functionName.getColumnName());
            if (fc == null)
            {
                FunctionCalls fcs = new FunctionCalls();
                if (argumentQualifier != null)
                {
                    fcs.ArgumentQualifier = argumentQualifier;

                }
                fcs.TrailingString = trailingString;
                fcs.AsDatatype = AsDatatype;
                fcs.FromInTrim = fromStringInFunction;
                if (functionArguments != null)
                {
                    System.Collections.ArrayList functionArgs = new System.Collections.ArrayList(10);
                    for (int k = 0; k < functionArguments.Count; k++)
                    {
                        if (functionArguments[k] is SelectColumn)
                            functionArgs.Add(((SelectColumn)functionArguments[k]).toTimesTenSelect(to_sqs, from_sqs));
                        if (functionArguments[k] is Datatype)
                        {
                            Datatype dt = (Datatype)functionArguments[k];
                            dt.toTimesTenString();
                            functionArgs.Add(dt);
                        }
                        if (functionArguments[k] is System.String)
                            functionArgs.Add((System.String)functionArguments[k]);
                        // for number of arguments in the function
                        if (functionArguments[k] is System.Int32)
                            functionArgs.Add((System.Int32)functionArguments[k]);
                        if (functionArguments[k] is System.Double)
                            functionArgs.Add((System.Double)functionArguments[k]);
                    }
                    fcs.FunctionArguments = functionArgs;
                }
                if (functionName != null)
                {
                    System.String ownerName = functionName.getTableName();
                    System.String objName = functionName.getColumnName();
                    if (functionName.getColumnName().StartsWith("[") && functionName.getColumnName().EndsWith("]"))
                        functionName.setColumnName(objName.Substring(1, (objName.Length - 1) - (1)));
                    // Only generic calls reach this check. Any unqualified function without a
                    // handler fails when the source is Sybase, because of the fromSybase option.
                    if (ownerName == null)
                    {
                        System.String fname = functionName.getColumnName();
                        if (SwisSQLOptions.fromSybase)
                        {
                            throw new ConvertException("\nThe Built-in function " + fname.ToUpper() + " is not supported in TimesTen 5.1.21\n");
                        }
                    }
                    // Both "dbo" and "[dbo]" are matched regardless of case. The owner is dropped,
                    // and the name is left as the bracket step produced it.
                    if (ownerName != null)
                        if (ownerName.ToUpper().Equals("dbo".ToUpper()) || ownerName.ToUpper().Equals("[dbo]".ToUpper()))
                            functionName.setTableName(null);
                }
                fcs.FunctionName = functionName;
                fcs.ForLength = forStringInFunction;
                fcs.LengthString = lengthString;
                fcs.OrderBy = orderByStatement;
                fcs.Over = over;
                fcs.PartitionBy = partitionBy;
                fcs.ObjectContext = context;
                return fcs;
            }
            else
            {
                fc.ArgumentQualifier = argumentQualifier;
                fc.AsDatatype = AsDatatype;
                fc.TrailingString = trailingString;
                fc.FromInTrim = fromStringInFunction;
                fc.FunctionArguments = functionArguments;
                // As in the Oracle path, the name is flagged before its TimesTen conversion, and
                // the flag stays on the shared TableColumn.
                functionName.IsFunctionName = true;
                fc.FunctionName = functionName.toTimesTenSelect(to_sqs, from_sqs);
                fc.ForLength = forStringInFunction;
                fc.LengthString = lengthString;
                fc.OrderBy = orderByStatement;
                fc.Over = over;
                fc.PartitionBy = partitionBy;
                fc.ObjectContext = context;
                fc.toTimesTen(to_sqs, from_sqs);
                return fc;
            }
        }

        /// <summary>
        /// Builds the SQL text in a fixed order. The order is: comment, optional date parenthesis,
        /// name and opening parenthesis, qualifier, trailing string, FROM text, arguments, closing
        /// parenthesis, message, date term, OVER window, the DivisionBy31 text, closing date
        /// parenthesis, and finally the wrapper around the whole result.
        /// </summary>
        public override System.String ToString()
        {
            System.Text.StringBuilder value = new System.Text.StringBuilder();
            if (commentObj != null)
            {
                value.Append(commentObj.ToString().Trim() + " ");
            }
            // The outer parenthesis opens here and closes at the end, so the date term and the
            // window both end up inside it.
            if (toDateString != null)
            {
                value.Append("(");
            }
            if (override_to_string != null)
            {
                value.Append(override_to_string.toString(this));
            }
            else
            {
                if (functionName != null)
                {
                    value.Append(functionName.ToString());
                    // The closing parenthesis below tests the same flag, so the parentheses are
                    // always written as a pair or not at all.
                    if (openBracesForFunctionNameRequired)
                        value.Append("(");
                }
                if (argumentQualifier != null)
                    if (argumentQualifier.IndexOf("'") == -1)
                        value.Append(argumentQualifier.ToUpper() + " ");
                    else
                        value.Append(argumentQualifier + " ");
                if (trailingString != null)
                    value.Append(trailingString + " ");
                if (fromStringInFunction != null)
                    value.Append(fromStringInFunction.ToUpper() + " ");
                // Length layout. Every argument is written untrimmed and back to back, then the
                // separator and the length text follow.
                if (lengthString != null)
                {
                    for (int i = 0; i < functionArguments.Count; i++)
                    {
                        if (functionArguments[i] is SelectColumn)
                            ((SelectColumn)functionArguments[i]).ObjectContext = context;
                        else if (functionArguments[i] is TableColumn)
                            ((TableColumn)functionArguments[i]).ObjectContext = context;
                        else if (functionArguments[i] is FunctionCalls)
                            ((FunctionCalls)functionArguments[i]).ObjectContext = context;
                        // Only plain strings are mapped through the context. Columns and nested
                        // calls were given the context above and print themselves.
                        if (context != null && functionArguments[i] is System.String)
                        {
                            System.String tempVar = context.getEquivalent(functionArguments[i]).ToString();
                            value.Append(""+ tempVar + "");
                        }
                        else
                            value.Append("" + functionArguments[i].ToString() + "");
                    }
                    // Example: arguments x, ForLength "FOR" and LengthString "3" under the name
                    // SUBSTRING give SUBSTRING(x FOR 3). With ForLength "," the same call gives
                    // SUBSTRING(x, 3).
                    value.Append((forStringInFunction.Equals(",") ? "" : " ") + forStringInFunction + " ");

                    value.Append(lengthString);
                }
                else
                {
                    // Normal layout. An empty list writes nothing between the parentheses, so a
                    // call named RAND with no arguments prints RAND().
                    for (int ij = 0; ij < functionArguments.Count; ij++)
                    {
                        if (functionArguments[ij] is SelectColumn)
                            ((SelectColumn)functionArguments[ij]).ObjectContext = context;
                        else if (functionArguments[ij] is TableColumn)
                            ((TableColumn)functionArguments[ij]).ObjectContext = context;
                        else if (functionArguments[ij] is FunctionCalls)
                            ((FunctionCalls)functionArguments[ij]).ObjectContext = context;

                        // The last argument is trimmed and gets no separator. Earlier arguments
                        // get ", ", or the AsDatatype text when it is set, and that branch skips
                        // the context mapping. Example: with AsDatatype "AS" and arguments x and
                        // INT, the name CAST prints as CAST(x AS INT).
                        if (ij == functionArguments.Count - 1)
                        {
                            if (context != null && functionArguments[ij] is System.String)
                            {
                                System.String context_Name = context.getEquivalent(functionArguments[ij]).ToString().Trim();
                                value.Append(context_Name);
                            }
                            else
                            {
                                value.Append(functionArguments[ij].ToString().Trim());
                            }
                        }
                        else if (asDatatype != null)
                            value.Append(functionArguments[ij].ToString() + " " + asDatatype + " ");
                        else if (context != null && functionArguments[ij] is System.String)
                        {
                            System.String context_Name = context.getEquivalent(functionArguments[ij]).ToString().Trim();
                            value.Append(context_Name + ", ");
                        }
                        else
                            value.Append(functionArguments[ij].ToString().Trim() + ", ");
                    }
                }
                if (openBracesForFunctionNameRequired)
                    value.Append(")");
                // The message is placed after the closing parenthesis, so it never falls inside
                // the argument list.
                if (ZenvaTixMessageString != null)
                    value.Append("/*" + ZenvaTixMessageString + "*/");
                if (toDateString != null)
                    value.Append(" + ( " + toDateString + " * ");
                if (toDateSymbolValue != null)
                    value.Append(toDateSymbolValue + " ) ");
                if (over != null)
                    value.Append(" " + over);
                // The window part is written in parentheses after OVER. PARTITION BY comes before
                // ORDER BY when both exist. A partition alone, or an empty window, is prefixed
                // with a space.
                if (orderByStatement != null)
                    if (partitionBy != null)
                        value.Append("(" + partitionBy + " " + orderByStatement.ToString() + ")");
                    else
                        value.Append("(" + orderByStatement.ToString() + ")");
                else if (partitionBy != null)
                    value.Append(" (" + partitionBy + ")");
                else if (over != null)
                    value.Append(" ()");
                // This text comes after the window and before the closing date parenthesis.
                if (divisionBy31 != null)
                    value.Append(" " + divisionBy31);
            }
            if (toDateString != null)
                value.Append(")");
            // Applied last, around everything including the comment and the date parentheses.
            if (wrapper != null)
                return wrapper + "(" + value.ToString() + " , ' ')";
            else
                return value.ToString();
        }

        /// <summary>
        /// Maps a function name to a handler instance. getClassName gives a path relative to the
        /// functions namespace, and names under "string." are moved to the stringfunctions
        /// namespace. Example: SUBSTR gives "string.substring", then "stringfunctions.substring". A
        /// name of "str" gives "stringfunctions.StrFunction".
        /// </summary>
        public static FunctionCalls getNewInstance(System.String functionName)
        {
            try
            {
                System.String className = getClassName(functionName);
                // The string handlers stand in functions.stringfunctions; "str" is StrFunction.
                if (className != null && className.StartsWith("string."))
                    className = "stringfunctions." + (className.Equals("string.str") ? "StrFunction" : className.Substring(7));
                // Type.GetType is given a namespace-qualified name with no assembly name, so it
                // searches only the executing assembly and the core library.
                System.Type c = System.Type.GetType("com.zenvatix.swissqlapi.sql.functions." + className);
                return (FunctionCalls)SupportClass.CreateNewInstance(c);
            }
            catch (System.Exception e)
            {
                // Any exception raised while resolving or creating the handler is caught and
                // turned into null, including one from a null name. Callers then take the generic
                // path.
                return null;
            }
        }

        /// <summary>
        /// Compares the trimmed name case-insensitively against fixed groups of names, and the
        /// first matching branch wins. Several names share one handler. For example, LEN, LENGTH,
        /// CHAR_LENGTH, CHARACTER_LENGTH and DATALENGTH all give "string.length". Unknown names
        /// return null.
        /// </summary>
        private static System.String getClassName(System.String fname)
        {
            // When the source is Oracle, SUBSTRING gets no handler and is converted as a generic
            // call. SUBSTR still maps to the substring handler.
            if (fname.Trim().ToUpper().Equals("substring".ToUpper()) && SwisSQLOptions.SOURCE_DB_IS_ORACLE)
                return null;
            //String Functions
            else if (fname.Trim().ToUpper().Equals("substr".ToUpper()) || fname.Trim().ToUpper().Equals("substring".ToUpper()))
                return new System.Text.StringBuilder("string.substring").ToString();
            else if (fname.Trim().ToUpper().Equals("space".ToUpper()))
                return new System.Text.StringBuilder("string.space").ToString();
            else if (fname.Trim().ToUpper().Equals("datename".ToUpper()))
                return new System.Text.StringBuilder("string.datename").ToString();
            else if (fname.Trim().ToUpper().Equals("len".ToUpper()) || fname.Trim().ToUpper().Equals("length".ToUpper()) || fname.Trim().ToUpper().Equals("char_length".ToUpper()) || fname.Trim().ToUpper().Equals("character_length".ToUpper()) || fname.Trim().ToUpper().Equals("datalength".ToUpper()))
                return new System.Text.StringBuilder("string.length").ToString();
            else if (fname.Trim().ToUpper().Equals("instr".ToUpper()) || fname.Trim().ToUpper().Equals("strpos".ToUpper()) || fname.Trim().ToUpper().Equals("posstr".ToUpper()) || fname.Trim().ToUpper().Equals("charindex".ToUpper()) || fname.Trim().ToUpper().Equals("patindex".ToUpper()) || fname.Trim().ToUpper().Equals("locate".ToUpper()))
                return new System.Text.StringBuilder("string.instr").ToString();
            else if (fname.Trim().ToUpper().Equals("lower".ToUpper()) || fname.Trim().ToUpper().Equals("lcase".ToUpper()))
                return new System.Text.StringBuilder("string.lower").ToString();
            else if (fname.Trim().ToUpper().Equals("upper".ToUpper()) || fname.Trim().ToUpper().Equals("ucase".ToUpper()))
                return new System.Text.StringBuilder("string.upper").ToString();
            else if (fname.Trim().ToUpper().Equals("stuff".ToUpper()))
                return new System.Text.StringBuilder("string.stuff").ToString();
            else if (fname.Trim().ToUpper().Equals("replace".ToUpper()) || fname.Trim().ToUpper().Equals("str_replace".ToUpper()))
                return new System.Text.StringBuilder("string.replace").ToString();
            else if (fname.Trim().ToUpper().Equals("reverse".ToUpper()))
                return new System.Text.StringBuilder("string.reverse").ToString();
            else if (fname.Trim().ToUpper().Equals("lpad".ToUpper()))
                return new System.Text.StringBuilder("string.lpad").ToString();
            else if (fname.Trim().ToUpper().Equals("trim".ToUpper()))
                return new System.Text.StringBuilder("string.trim").ToString();
            else if (fname.Trim().ToUpper().Equals("ltrim".ToUpper()))
                return new System.Text.StringBuilder("string.ltrim").ToString();
            else if (fname.Trim().ToUpper().Equals("rtrim".ToUpper()))
                return new System.Text.StringBuilder("string.rtrim").ToString();
            else if (fname.Trim().ToUpper().Equals("left".ToUpper()))
                return new System.Text.StringBuilder("string.left").ToString();
            else if (fname.Trim().ToUpper().Equals("right".ToUpper()))
                return new System.Text.StringBuilder("string.right").ToString();
            else if (fname.Trim().ToUpper().Equals("repeat".ToUpper()) || fname.Trim().ToUpper().Equals("replicate".ToUpper()))
                return new System.Text.StringBuilder("string.repeat").ToString();
            else if (fname.Trim().ToUpper().Equals("rpad".ToUpper()))
                return new System.Text.StringBuilder("string.rpad").ToString();
            else if (fname.Trim().ToUpper().Equals("str".ToUpper()))
                return new System.Text.StringBuilder("string.str").ToString();
            else if (fname.Trim().ToUpper().Equals("concat".ToUpper()) || fname.Trim().ToUpper().Equals("concatenate".ToUpper()) || fname.Trim().ToUpper().Equals("concat_ws".ToUpper()))
                return new System.Text.StringBuilder("string.concat").ToString();
            else if (fname.Trim().ToUpper().Equals("chr".ToUpper()) || fname.Trim().ToUpper().Equals("char".ToUpper()) || fname.Trim().ToUpper().Equals("nchar".ToUpper()))
                return new System.Text.StringBuilder("string.chr").ToString();
            else if (fname.Trim().ToUpper().Equals("initcap".ToUpper()))
                return new System.Text.StringBuilder("string.initcap").ToString();
            else if (fname.Trim().ToUpper().Equals("rawtohex".ToUpper()))
                return new System.Text.StringBuilder("string.rawtohex").ToString();
            //Math functions
            else if (fname.Trim().ToUpper().Equals("pi".ToUpper()))
                return new System.Text.StringBuilder("math.pi").ToString();
            else if (fname.Trim().ToUpper().Equals("pow".ToUpper()) || fname.Trim().ToUpper().Equals("power".ToUpper()))
                return new System.Text.StringBuilder("math.power").ToString();
            else if (fname.Trim().ToUpper().Equals("square".ToUpper()))
                return new System.Text.StringBuilder("math.square").ToString();
            else if (fname.Trim().ToUpper().Equals("cot".ToUpper()))
                return new System.Text.StringBuilder("math.cot").ToString();
            else if (fname.Trim().ToUpper().Equals("round".ToUpper()))
                return new System.Text.StringBuilder("math.round").ToString();
            else if (fname.Trim().ToUpper().Equals("abs".ToUpper()))
                return new System.Text.StringBuilder("math.abs").ToString();
            else if (fname.Trim().ToUpper().Equals("exp".ToUpper()))
                return new System.Text.StringBuilder("math.exp").ToString();
            else if (fname.Trim().ToUpper().Equals("log".ToUpper()) || fname.Trim().ToUpper().Equals("log10".ToUpper()))
                return new System.Text.StringBuilder("math.log").ToString();
            else if (fname.Trim().ToUpper().Equals("ln".ToUpper()))
                return new System.Text.StringBuilder("math.ln").ToString();
            else if (fname.Trim().ToUpper().Equals("sqrt".ToUpper()))
                return new System.Text.StringBuilder("math.sqrt").ToString();
            else if (fname.Trim().ToUpper().Equals("rand".ToUpper()) || fname.Trim().ToUpper().Equals("random".ToUpper()))
                return new System.Text.StringBuilder("math.rand").ToString();
            else if (fname.Trim().ToUpper().Equals("ceil".ToUpper()) || fname.Trim().ToUpper().Equals("ceiling".ToUpper()))
                return new System.Text.StringBuilder("math.ceil").ToString();
            else if (fname.Trim().ToUpper().Equals("floor".ToUpper()))
                return new System.Text.StringBuilder("math.floor").ToString();
            else if (fname.Trim().ToUpper().Equals("sin".ToUpper()) || fname.Trim().ToUpper().Equals("cos".ToUpper()) || fname.Trim().ToUpper().Equals("tan".ToUpper()) || fname.Trim().ToUpper().Equals("asin".ToUpper()) || fname.Trim().ToUpper().Equals("acos".ToUpper()) || fname.Trim().ToUpper().Equals("atan".ToUpper()) || fname.Trim().ToUpper().Equals("sign".ToUpper()))
                return new System.Text.StringBuilder("math.trig").ToString();
            else if (fname.Trim().ToUpper().Equals("sinh".ToUpper()) || fname.Trim().ToUpper().Equals("cosh".ToUpper()) || fname.Trim().ToUpper().Equals("tanh".ToUpper()))
                return new System.Text.StringBuilder("math.trigh").ToString();
            else if (fname.Trim().ToUpper().Equals("atan2".ToUpper()) || fname.Trim().ToUpper().Equals("atn2".ToUpper()))
                return new System.Text.StringBuilder("math.atan2").ToString();
            else if (fname.Trim().ToUpper().Equals("mod".ToUpper()))
                return new System.Text.StringBuilder("math.mod").ToString();
            else if (fname.Trim().ToUpper().Equals("to_number".ToUpper()))
                return new System.Text.StringBuilder("math.tonumber").ToString();
            else if (fname.Trim().ToUpper().Equals("trunc".ToUpper()) || fname.Trim().ToUpper().Equals("truncate".ToUpper()) || fname.Trim().ToUpper().Equals("integer".ToUpper()) || fname.Trim().ToUpper().Equals("int".ToUpper()) || fname.Trim().ToUpper().Equals("decimal".ToUpper()) || fname.Trim().ToUpper().Equals("dec".ToUpper()) || fname.Trim().ToUpper().Equals("date_trunc".ToUpper()))
                return new System.Text.StringBuilder("math.trunc").ToString();
            else if (fname.Trim().ToUpper().Equals("smallint".ToUpper()))
                return new System.Text.StringBuilder("math.smallint").ToString();
            else if (fname.Trim().ToUpper().Equals("bigint".ToUpper()))
                return new System.Text.StringBuilder("math.bigint").ToString();
            else if (fname.Trim().ToUpper().Equals("degrees".ToUpper()))
                return new System.Text.StringBuilder("math.degrees").ToString();
            else if (fname.Trim().ToUpper().Equals("radians".ToUpper()))
                return new System.Text.StringBuilder("math.radians").ToString();
            // Date Functions
            else if (fname.Trim().ToUpper().Equals("getdate".ToUpper()) || fname.Trim().ToUpper().Equals("getutcdate".ToUpper()) || fname.Trim().ToUpper().Equals("now".ToUpper()))
                return new System.Text.StringBuilder("date.getdate").ToString();
            else if (fname.Trim().ToUpper().Equals("to_char".ToUpper()))
                return new System.Text.StringBuilder("date.tochar").ToString();
            else if (fname.Trim().ToUpper().Equals("to_date".ToUpper()))
                return new System.Text.StringBuilder("date.todate").ToString();
            else if (fname.Trim().ToUpper().Equals("add_months".ToUpper()))
                return new System.Text.StringBuilder("date.addmonths").ToString();
            else if (fname.Trim().ToUpper().Equals("dateadd".ToUpper()) || fname.Trim().ToUpper().Equals("date_add".ToUpper()))
                return new System.Text.StringBuilder("date.dateadd").ToString();
            else if (fname.Trim().ToUpper().Equals("datediff".ToUpper()) || fname.Trim().ToUpper().Equals("unix_timestamp".ToUpper()))
                return new System.Text.StringBuilder("date.datediff").ToString();
            else if (fname.Trim().ToUpper().Equals("months_between".ToUpper()))
                return new System.Text.StringBuilder("date.months_between").ToString();
            else if (fname.Trim().ToUpper().Equals("datepart".ToUpper()))
                return new System.Text.StringBuilder("date.datepart").ToString();

            else if (fname.Trim().ToUpper().Equals("monthname".ToUpper()) || fname.Trim().ToUpper().Equals("dayofweek".ToUpper()) || fname.Trim().ToUpper().Equals("julian_day".ToUpper()) || fname.Trim().ToUpper().Equals("week_iso".ToUpper()) || fname.Trim().ToUpper().Equals("days".ToUpper()))
                return new System.Text.StringBuilder("date.datepart").ToString();
            else if (fname.Trim().ToUpper().Equals("month".ToUpper()))
                return new System.Text.StringBuilder("date.month").ToString();
            else if (fname.Trim().ToUpper().Equals("day".ToUpper()))
                return new System.Text.StringBuilder("date.day").ToString();
            else if (fname.Trim().ToUpper().Equals("year".ToUpper()))
                return new System.Text.StringBuilder("date.year").ToString();
            else if (fname.Trim().ToUpper().Equals("last_day".ToUpper()))
                return new System.Text.StringBuilder("date.last_day").ToString();
            else if (fname.Trim().ToUpper().Equals("date".ToUpper()))
                return new System.Text.StringBuilder("date.DateFunction").ToString();
            else if (fname.Trim().ToUpper().Equals("next_day".ToUpper()))
                return new System.Text.StringBuilder("date.next_day").ToString();
            else if (fname.Trim().ToUpper().Equals("second".ToUpper()))
                return new System.Text.StringBuilder("math.trunc").ToString();
            //Miscellaneous Functions
            else if (fname.Trim().ToUpper().Equals("ascii".ToUpper()) || fname.Trim().ToUpper().Equals("unicode".ToUpper()))
                return new System.Text.StringBuilder("misc.ascii").ToString();
            else if (fname.Trim().ToUpper().Equals("contains".ToUpper()))
                return new System.Text.StringBuilder("misc.contains").ToString();
            else if (fname.Trim().ToUpper().Equals("bitand".ToUpper()))
                return new System.Text.StringBuilder("misc.bitand").ToString();
            else if (fname.Trim().ToUpper().Equals("user".ToUpper()))
                return new System.Text.StringBuilder("misc.user").ToString();
            else if (fname.Trim().ToUpper().Equals("userenv".ToUpper()))
                return new System.Text.StringBuilder("misc.userenv").ToString();
            else if (fname.Trim().ToUpper().Equals("suser_sname".ToUpper()) || fname.Trim().ToUpper().Equals("suser_name".ToUpper()))
                return new System.Text.StringBuilder("misc.suser_sname").ToString();
            else if (fname.Trim().ToUpper().Equals("suser_sid".ToUpper()) || fname.Trim().ToUpper().Equals("suser_id".ToUpper()) || fname.Trim().ToUpper().Equals("user_id".ToUpper()))
                return new System.Text.StringBuilder("misc.suser_sid").ToString();
            else if (fname.Trim().ToUpper().Equals("decode".ToUpper()))
                return new System.Text.StringBuilder("misc.decode").ToString();
            else if (fname.Trim().ToUpper().Equals("isnull".ToUpper()))
                return new System.Text.StringBuilder("misc.nvl").ToString();
            else if (fname.Trim().ToUpper().Equals("nullif".ToUpper()))
                return new System.Text.StringBuilder("misc.nullif").ToString();
            else if (fname.Trim().ToUpper().Equals("nvl2".ToUpper()))
                return new System.Text.StringBuilder("misc.nvl2").ToString();
            else if (fname.Trim().ToUpper().Equals("nvl".ToUpper()) || fname.Trim().ToUpper().Equals("coalesce".ToUpper()))
                return new System.Text.StringBuilder("misc.nvl").ToString();
            else if (fname.Trim().ToUpper().Equals("translate".ToUpper()))
                return new System.Text.StringBuilder("misc.translate").ToString();
            else if (fname.Trim().ToUpper().Equals("convert".ToUpper()))
                return new System.Text.StringBuilder("misc.convert").ToString();
            else if (fname.Trim().ToUpper().Equals("cast".ToUpper()))
                return new System.Text.StringBuilder("misc.cast").ToString();
            else if (fname.Trim().ToUpper().Equals("sys_guid".ToUpper()) || fname.Trim().ToUpper().Equals("newid".ToUpper()))
                return new System.Text.StringBuilder("misc.sysguid").ToString();
            else if (fname.Trim().ToUpper().Equals("greatest".ToUpper()))
                return new System.Text.StringBuilder("misc.greatest").ToString();
            else if (fname.Trim().ToUpper().Equals("least".ToUpper()))
                return new System.Text.StringBuilder("misc.least").ToString();
            else if (fname.Trim().ToUpper().Equals("object_id".ToUpper()))
                return new System.Text.StringBuilder("misc.object_id").ToString();
            else if (fname.Trim().ToUpper().Equals("serverproperty".ToUpper()))
                return new System.Text.StringBuilder("misc.serverproperty").ToString();
            else if (fname.Trim().ToUpper().Equals("db_id".ToUpper()) || fname.Trim().ToUpper().Equals("db_name".ToUpper()) || fname.Trim().ToUpper().Equals("host_id".ToUpper()) || fname.Trim().ToUpper().Equals("host_name".ToUpper()))
                return new System.Text.StringBuilder("misc.sys_context").ToString();
            else if (fname.Trim().ToUpper().Equals("is_srvrolemember".ToUpper()))
                return new System.Text.StringBuilder("misc.is_srvrolemember").ToString();
            else if (fname.Trim().ToUpper().Equals("if".ToUpper()))
                return new System.Text.StringBuilder("misc.iffunction").ToString();
            // Aggregate Functions
            else if (fname.Trim().ToUpper().Equals("sum".ToUpper()))
                return new System.Text.StringBuilder("aggregate.SumFunction").ToString();
            else if (fname.Trim().ToUpper().Equals("avg".ToUpper()))
                return new System.Text.StringBuilder("aggregate.avg").ToString();
            else if (fname.Trim().ToUpper().Equals("count".ToUpper()))
                return new System.Text.StringBuilder("aggregate.count").ToString();
            else if (fname.Trim().ToUpper().Equals("max".ToUpper()))
                return new System.Text.StringBuilder("aggregate.max").ToString();
            else if (fname.Trim().ToUpper().Equals("min".ToUpper()))
                return new System.Text.StringBuilder("aggregate.min").ToString();
            else if (fname.Trim().ToUpper().Equals("stddev".ToUpper()) || fname.Trim().ToUpper().Equals("stdev".ToUpper()) || fname.Trim().ToUpper().Equals("std".ToUpper()))
                return new System.Text.StringBuilder("aggregate.stddeviation").ToString();
            else if (fname.Trim().ToUpper().Equals("variance".ToUpper()) || fname.Trim().ToUpper().Equals("var".ToUpper()) || fname.Trim().ToUpper().Equals("varp".ToUpper()) || fname.Trim().ToUpper().Equals("var_pop".ToUpper()) || fname.Trim().ToUpper().Equals("var_samp".ToUpper()))
                return new System.Text.StringBuilder("aggregate.variance").ToString();
            else
                return null;
        }

        /// <summary>
        /// Empty hooks in the base class. A plain FunctionCalls uses them as no-ops, and handler
        /// subclasses can override them.
        /// </summary>
        public virtual void toOracle()
        {
        }
        public virtual void toMSSQLServer()
        {
        }
        public virtual void toSybase()
        {
        }
        public virtual void toDB2()
        {
        }
        public virtual void toPostgreSQL()
        {
        }
        public virtual void toMySQL()
        {
        }
        public virtual void toANSISQL()
        {
        }
        public virtual void toInformix()
        {
        }

        public virtual void toTimesTen()
        {
        }

        /// <summary>
        /// These are the hooks the toXxxSelect converters call on a handler, after copying this
        /// call's fields onto it. The base versions do nothing, so a handler that does not override
        /// one is printed from its copied fields alone.
        /// </summary>
        public virtual void toOracle(SelectQueryStatement to, SelectQueryStatement from)
        {
        }

        public virtual void toMSSQLServer(SelectQueryStatement to, SelectQueryStatement from)
        {
        }

        public virtual void toSybase(SelectQueryStatement to, SelectQueryStatement from)
        {
        }

        public virtual void toDB2(SelectQueryStatement to, SelectQueryStatement from)
        {
        }

        public virtual void toPostgreSQL(SelectQueryStatement to, SelectQueryStatement from)
        {
        }

        public virtual void toMySQL(SelectQueryStatement to, SelectQueryStatement from)
        {
        }

        public virtual void toANSISQL(SelectQueryStatement to, SelectQueryStatement from)
        {
        }

        public virtual void toInformix(SelectQueryStatement to, SelectQueryStatement from)
        {
        }

        public virtual void toTimesTen(SelectQueryStatement to, SelectQueryStatement from)
        {
        }


        /// <summary>
        /// A linear, case-insensitive search of the SQL Server system function list. The caller
        /// lower-cases the name first, and that makes no difference to the result.
        /// </summary>
        private bool isSQLServerSystemFunction(System.String functionname)
        {
            System.String[] systemfunctions = com.zenvatix.swissqlapi.util.SwisSQLUtils.getSystemFunctions(ISQLTranslator.MSSQLSERVER);
            for (int i = 0; i < systemfunctions.Length; i++)
            {
                if (systemfunctions[i].ToUpper().Equals(functionname.ToUpper()))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The same search against the Sybase system function list. It returns true when the name
        /// is found, which keeps the Sybase converter from adding the DBO owner.
        /// </summary>
        private bool isSybaseSystemFunction(System.String functionname)
        {
            System.String[] systemfunctions = com.zenvatix.swissqlapi.util.SwisSQLUtils.getSystemFunctions(ISQLTranslator.SYBASE);
            for (int i = 0; i < systemfunctions.Length; i++)
            {
                if (systemfunctions[i].ToUpper().Equals(functionname.ToUpper()))
                {
                    return true;
                }
            }
            return false;
        }

        public static bool charToIntName = false;
    }
}
