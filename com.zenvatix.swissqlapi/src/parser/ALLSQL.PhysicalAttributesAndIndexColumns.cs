/*
 * Parses the physical-storage and index parts of DDL statements from the token stream into clause
 * objects. Every method works on the shared parser state: it peeks at the next token kind,
 * consumes tokens with jj_consume_token, and reads each consumed token's text from
 * getToken(0).image. StoreAsClause returns rebuilt text. The other methods fill
 * PhysicalAttributesClause, CreateIndexClause and IndexColumn objects. CreateTableIndexColumn
 * calls IndexColumn once per column and PhysicalAttributesClause once per attribute, so each
 * attribute arrives as its own object in a list. At a choice point where no alternative fits,
 * jj_gen is stored in that point's own slot of choiceGenerations; required choices then throw
 * ParseException, and optional ones are skipped.
 */
using System;

namespace com.zenvatix.swissqlapi.sql.parser{

	using SelectColumn = com.zenvatix.swissqlapi.sql.statement.select.SelectColumn;
	using TableObject = com.zenvatix.swissqlapi.sql.statement.update.TableObject;
	using SetClause = com.zenvatix.swissqlapi.sql.statement.update.SetClause;
	using SelectStatement = com.zenvatix.swissqlapi.sql.statement.select.SelectStatement;
	using AlterStatement   = com.zenvatix.swissqlapi.sql.statement.alter.AlterStatement;
	using AlterTable      = com.zenvatix.swissqlapi.sql.statement.alter.AlterTable;
	using AnalyzeStatement = com.zenvatix.swissqlapi.sql.statement.misc.AnalyzeStatement;
	
	using PhysicalAttributesClause = com.zenvatix.swissqlapi.sql.statement.create.PhysicalAttributesClause;
	using CreateIndexClause = com.zenvatix.swissqlapi.sql.statement.create.CreateIndexClause;
	
	using Hashtable = System.Collections.Hashtable;

	
	using LocalOrGlobalPartitionTable = com.zenvatix.swissqlapi.sql.statement.create.LocalOrGlobalPartitionTable;
	using IndexColumn = com.zenvatix.swissqlapi.sql.statement.create.IndexColumn;
	
	public partial class ALLSQL : ALLSQLConstants {
	/// <summary>
	/// Consumes tokens 291, 12 and 434 in that order, then one or more PhysicalCharacteristics
	/// results, then 435, and returns the rebuilt text. Each keyword image and each characteristic
	/// string is prefixed with a space, and ' (' and ' )' are placed around the list. So images A
	/// and B with characteristics p and q give ' A B ( p q )'.
	/// </summary>
	public string StoreAsClause()
	{
	System.Text.StringBuilder storeasclause = new System.Text.StringBuilder();
	string clauses = new string("".ToCharArray());
	jj_consume_token(291);
	storeasclause.Append(" " + getToken(0).image);
	jj_consume_token(12);
	storeasclause.Append(" " + getToken(0).image);
	jj_consume_token(434);
	storeasclause.Append(" (");
	// The list needs at least one entry: PhysicalCharacteristics runs before any lookahead, and
	// the loop repeats only while the next kind is one of the listed ones.
	while (true) {
	clauses = PhysicalCharacteristics();
	storeasclause.Append(" " + clauses);
	// The next kind comes from jj_ntk_Renamed_Field unless that field holds -1, in which case
	// jj_ntk() is called; the same expression is used at every choice point in this file.
	int index = (jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field;
	switch (index)
	{
	case 144:
	case 147:
	case 284:
	case 285:
	case 286:
	case 287:
	case 288:
	case 289:
	case 290:
	case 315:
	case 316:
	case 335:
	case 336:
	continue;
	default:
	choiceGenerations[740] = jj_gen;
	break;
	}
	// The default's break leaves only the switch; this break then ends the loop, so any kind
	// outside the list ends the characteristics.
	break;
	}
	jj_consume_token(435);
	storeasclause.Append(" )");
	return storeasclause.ToString();
	}

  //   function used for parsing the Physical Attribute clauses
 public PhysicalAttributesClause PhysicalAttributesClauseWithoutDefault()
{

   // Parses exactly one attribute and returns a new PhysicalAttributesClause with only that
   // attribute's fields set; callers that want several must call it repeatedly. It accepts fewer
   // forms than PhysicalAttributesClause: there is no 22, 37, 289, 285 or 76 branch, and the
   // PctFree, PctUsed, IniTrans and MaxTrans values must be token 428, not 419.
   PhysicalAttributesClause  physicalAttributesClause = new PhysicalAttributesClause();
   string temp             			 = "";
   string pctfreestr             		 = "";
   System.Text.StringBuilder storageclause        = new System.Text.StringBuilder();
   Hashtable diskattrs             		 = new Hashtable();
   string checkstring		                 = "";

   // The outer switch only sorts the next kind into a group; each group re-reads the same kind to
   // pick its branch, so no token is consumed until the inner switch.
   int index = (jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field;
   switch (index)
   {
   case 283:
   case 296:
   case 297:
   case 298:
   case 299:
   case 300:
{
            index = (jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field;
            switch (index)
            {
               case 296:
                  jj_consume_token(296);
                  physicalAttributesClause.PadIndex =   getToken(0).image; 
                  break;
               case 283:
                  temp = "";
                  jj_consume_token(283);
                  // Token 445 is required here. FillFactor becomes the keyword image, a space and
                  // the 445 image, e.g. 'A B', and the value after 428 goes separately into
                  // FillFactorValue.
                  temp = getToken(0).image;
                  jj_consume_token(445);
                  temp = temp + " " + getToken(0).image; 
                  physicalAttributesClause.FillFactor =   temp; 
                  jj_consume_token(428);
                  physicalAttributesClause.FillFactorValue =   getToken(0).image; 
                  break;
               case 297:
                  jj_consume_token(297);
                  // A fresh table holding one key, the keyword image upper-cased, mapped to an
                  // empty value; DiskAttr gets only this entry.
                  diskattrs = new Hashtable(); diskattrs.Add((getToken(0).image.ToUpper()), "");
 physicalAttributesClause.DiskAttr =   diskattrs; 
                  break;
               case 298:
                  jj_consume_token(298);
                  physicalAttributesClause.DropExisting =   getToken(0).image; 
                  break;
               case 299:
                  jj_consume_token(299);
                  physicalAttributesClause.StatisticsNoreCompute =   getToken(0).image; 
                  break;
               case 300:
                  jj_consume_token(300);
                  physicalAttributesClause.SortInTempDb =   getToken(0).image; 
                  break;
               default:
                  choiceGenerations[741] = jj_gen;
                  jj_consume_token(-1);
                  throw new ParseException();
            }
}
         break;
   case 274:
   case 275:
   case 290:
   case 310:
   case 311:
   case 286:
   case 287:
   case 303:
   case 304:
   case 308:
   case 309:
   case 306:
   case 307:
{
      index = (jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field;
      switch (index)
      {
      case 274:
      case 275:
      case 290:
      case 310:
      case 311:
{
            index = (jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field;
            switch (index)
            {
               case 274:
                  jj_consume_token(274);
                 physicalAttributesClause.PctFree =   getToken(0).image; 
                  jj_consume_token(428);
                  physicalAttributesClause.PctFreeValue =   getToken(0).image; 
                  break;
               case 275:
                  jj_consume_token(275);
                  physicalAttributesClause.PctUsed =   getToken(0).image; 
                  jj_consume_token(428);
                  physicalAttributesClause.PctUsedValue =   getToken(0).image; 
                  break;
               case 310:
                  jj_consume_token(310);
                  // IniTrans keeps keyword and value in one string: images 'K' and '4' give 'K 4'.
                  // MaxTrans below is built the same way.
                  checkstring = getToken(0).image +" "; 
                  jj_consume_token(428);
                checkstring = checkstring+""+getToken(0).image; physicalAttributesClause.IniTrans =   checkstring; 
                  break;
               case 311:
                  jj_consume_token(311);
                  checkstring = getToken(0).image +" "; 
                  jj_consume_token(428);
                  checkstring  = checkstring +""+getToken(0).image;physicalAttributesClause.MaxTrans =   checkstring; 
                  break;
               case 290:
                  jj_consume_token(290);
                  // StorageClause is rebuilt from images joined by single spaces. Keyword K, the
                  // 434 image O, sub-clauses s1 and s2, and the 435 image C give 'K O s1 s2 C',
                  // with no space after C.
                  storageclause.Append(getToken(0).image + " "); 
                  jj_consume_token(434);
                  storageclause.Append(getToken(0).image + " "); 
                  temp = StringStorageClause();
                  storageclause.Append(temp + " "); 
                  // StringStorageClause has already run once unconditionally; further calls happen
                  // only while the next kind is in the listed set, so at least one sub-clause is
                  // required.
                  while (true) {
               index = (jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field;
               switch (index)
               {
               case 320:
               case 321:
               case 322:
               case 323:
               case 325:
               case 326:
               case 327:
               case 329:
               case 330:
                     temp = StringStorageClause();
                     storageclause.Append(temp + " "); 
                     continue;
                  default:
                     choiceGenerations[742] = jj_gen;
                     break;
               }
                     break;
                  }
                  jj_consume_token(435);
                  storageclause.Append(getToken(0).image); 
				   physicalAttributesClause.StorageClause = storageclause.ToString();
                  break;
               default:
                  choiceGenerations[743] = jj_gen;
                  jj_consume_token(-1);
                  throw new ParseException();
            }
}
         break;
      case 286:
      case 287:
{
            index = (jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field;
            switch (index)
            {
               case 286:
                  jj_consume_token(286);
                  break;
               case 287:
                  jj_consume_token(287);
                  break;
               default:
                  choiceGenerations[744] = jj_gen;
                  jj_consume_token(-1);
                  throw new ParseException();
            }
             // Both kinds set LoggingOrNoLogging to the image of whichever was consumed.
             physicalAttributesClause.LoggingOrNoLogging =   getToken(0).image; 
}
         break;
      case 303:
      case 304:
{
            index = (jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field;
            switch (index)
            {
               case 303:
                  jj_consume_token(303);
                  physicalAttributesClause.Online =   getToken(0).image; 
                  break;
               case 304:
                  jj_consume_token(304);
                  // Compute gets the 304 image plus a space and, when 305 follows, that image too.
                  // This gives 'A B' with 305 present, and 'A ' with a trailing space without it.
                  temp = getToken(0).image + " "; 
                  index = (jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field;
                  switch (index)
{
				  case 305:
                  jj_consume_token(305);
                         temp = temp+getToken(0).image ;
					break;
					default:
					 choiceGenerations[745] = jj_gen;
					 break;
}
					  physicalAttributesClause.Compute =   temp; 
                  break;
               default:
                  choiceGenerations[746] = jj_gen;
                  jj_consume_token(-1);
                  throw new ParseException();
            }
}
         break;
      case 306:
      case 307:
{
            index = (jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field;
            switch (index)
            {
               case 306:
                  {pctfreestr = ""; }
                  jj_consume_token(306);
                  // With 306, the value after 428 is joined on, e.g. 'K 2'; with 307, only the
                  // keyword image is stored in the same property.
                  pctfreestr = getToken(0).image + " "; 
                  jj_consume_token(428);
                  pctfreestr = pctfreestr+""+getToken(0).image ;physicalAttributesClause.CompressOrNoCompress =   pctfreestr; 
                  break;
               case 307:
                  jj_consume_token(307);
                  physicalAttributesClause.CompressOrNoCompress =   getToken(0).image; 
                  break;
               default:
                  choiceGenerations[747] = jj_gen;
                  jj_consume_token(-1);
                  throw new ParseException();
            }
}
         break;
      case 308:
      case 309:
{
            index = (jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field;
            switch (index)
            {
               case 308:
                  jj_consume_token(308);
                  break;
               case 309:
                  jj_consume_token(309);
                  break;
               default:
                  choiceGenerations[748] = jj_gen;
                  jj_consume_token(-1);
                  throw new ParseException();
            }
            // NoSortOrReverse holds the image of whichever of 308 or 309 was consumed.
            physicalAttributesClause.NoSortOrReverse =   getToken(0).image; 
}
         break;
      default:
         choiceGenerations[749] = jj_gen;
         jj_consume_token(-1);
         throw new ParseException();
      }
}
         break;
   default:
      choiceGenerations[750] = jj_gen;
      jj_consume_token(-1);
      throw new ParseException();
   }
  // Fields of branches not taken are left as the PhysicalAttributesClause constructor set them.
  return physicalAttributesClause;
}

//function for parsing the create index clause for create table
public CreateIndexClause CreateTableIndexColumn()
{
   // Parses one index or key definition inside a table definition: a leading keyword group, an
   // optional name, a column list, then any number of physical attributes and an optional
   // partition clause, all gathered into one CreateIndexClause.
   CreateIndexClause createIndexClause = new CreateIndexClause();
   System.Collections.ArrayList indexColumns = new System.Collections.ArrayList();
   IndexColumn indexColumn = new IndexColumn();
   TableObject indexName;
  PhysicalAttributesClause physicalAttributesClause ;
   LocalOrGlobalPartitionTable localOrGlobalPartitionTable ;
   System.Collections.ArrayList physicalAttributesClauses =new System.Collections.ArrayList();
   // Two starts are accepted. The first is an optional 302, 178, 25 or 172, then an optional 278
   // or 279, then a required 288. The second is an optional 140 followed by a required 255. Any
   // other kind throws.
   int index = (jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field;
   switch (index)
   {
   case 302:
   case 178:
   case 25:
   case 172:
   case 279:
   case 278:
   case 288:
{
   index = (jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field;
   switch (index)
   {
   case 302:
   case 178:
   case 25:
   case 172:
{
index = (jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field;
switch (index)
{
case 172:
         jj_consume_token(172);
         break;
case 178:
         jj_consume_token(178);
         break;
case 25:
         jj_consume_token(25);
         break;
case 302:
         jj_consume_token(302);
         break;
         default:
         choiceGenerations[751] = jj_gen;
         jj_consume_token(-1);
         throw new ParseException();
}
         // UniqueOrBitMapString stores the image of whichever of the four kinds was consumed; it
         // stays unset when none was present.
         createIndexClause.UniqueOrBitMapString =   getToken(0).image; 
}
         break;
   default:
      choiceGenerations[752] = jj_gen;
      break;
  }
   index = (jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field;
   switch (index)
   {
   case 278:
   case 279:
{
 index = (jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field;
 switch (index)
 {
 case 278:
         jj_consume_token(278);
         break;
 case 279:
         jj_consume_token(279);
         break;
 default:
         choiceGenerations[753] = jj_gen;
         jj_consume_token(-1);
         throw new ParseException();
 }

        // ClusteredOrNonClustered likewise holds the 278 or 279 image only when one was present.
        createIndexClause.ClusteredOrNonClustered =   getToken(0).image; 
}
         break;
   default:
      choiceGenerations[754] = jj_gen;
      break;
  }
   // Token 288 is required on this path even when neither optional keyword appeared, and its image
   // becomes IndexOrKey.
   jj_consume_token(288);
   createIndexClause.IndexOrKey =   getToken(0).image; 
}
   break;
   case 140:
   case 255:
{
   index = (jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field;
   switch (index)
{
case 140:
{
   // Token 140 is consumed but its image is not kept; IndexOrKey receives only the 255 image.
   jj_consume_token(140);
   break;
}
   default:
      choiceGenerations[755] = jj_gen;
      break;
   }
   jj_consume_token(255);
      createIndexClause.IndexOrKey =   getToken(0).image; 
}
   break;
   default:
      choiceGenerations[756] = jj_gen;
      jj_consume_token(-1);
      throw new ParseException();
   }
   // The name is parsed by TableObject only when the next kind is in this set. Kind 434 is not in
   // it, so a column list that starts right away skips the name and leaves IndexName unset.
   index = (jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field;
   switch (index)
   {
   case 9:
   case 16:
   case 20:
   case 25:
   case 28:
   case 29:
   case 30:
   case 32:
   case 45:
   case 46:
   case 51:
   case 55:
   case 59:
   case 60:
   case 61:
   case 62:
   case 63:
   case 64:
   case 65:
   case 66:
   case 67:
   case 68:
   case 74:
   case 75:
   case 77:
   case 78:
   case 83:
   case 84:
   case 86:
   case 88:
   case 89:
   case 90:
   case 92:
   case 95:
   case 97:
   case 98:
   case 99:
   case 100:
   case 101:
   case 103:
   case 119:
   case 125:
   case 130:
   case 131:
   case 132:
   case 133:
   case 134:
   case 137:
   case 138:
   case 140:
   case 143:
   case 145:
   case 146:
   case 150:
   case 151:
   case 152:
   case 154:
   case 155:
   case 156:
   case 160:
   case 161:
   case 162:
   case 163:
   case 165:
   case 166:
   case 167:
   case 168:
   case 170:
   case 174:
   case 179:
   case 181:
   case 182:
   case 184:
   case 186:
   case 187:
   case 193:
   case 196:
   case 201:
   case 203:
   case 204:
   case 206:
   case 207:
   case 213:
   case 214:
   case 215:
   case 217:
   case 219:
   case 220:
   case 221:
   case 222:
   case 224:
   case 225:
   case 227:
   case 228:
   case 229:
   case 230:
   case 231:
   case 232:
   case 233:
   case 234:
   case 236:
   case 237:
   case 239:
   case 240:
   case 242:
   case 243:
   case 244:
   case 245:
   case 250:
   case 251:
   case 255:
   case 256:
   case 257:
   case 261:
   case 262:
   case 263:
   case 265:
   case 266:
   case 268:
   case 269:
   case 270:
   case 271:
   case 272:
   case 274:
   case 278:
   case 279:
   case 281:
   case 282:
   case 288:
   case 290:
   case 293:
   case 295:
   case 302:
   case 303:
   case 305:
   case 306:
   case 307:
   case 312:
   case 315:
   case 319:
   case 320:
   case 321:
   case 323:
   case 328:
   case 331:
   case 334:
   case 343:
   case 344:
   case 345:
   case 347:
   case 349:
   case 352:
   case 353:
   case 354:
   case 355:
   case 356:
   case 357:
   case 358:
   case 359:
   case 360:
   case 361:
   case 362:
   case 363:
   case 364:
   case 365:
   case 368:
   case 369:
   case 371:
   case 372:
   case 373:
   case 374:
   case 375:
   case 376:
   case 377:
   case 378:
   case 379:
   case 380:
   case 381:
   case 383:
   case 390:
   case 391:
   case 393:
   case 394:
   case 395:
   case 396:
   case 397:
   case 398:
   case 399:
   case 400:
   case 403:
   case 404:
   case 406:
   case 407:
   case 408:
   case 419:
   case 421:
   case 422:
   case 423:
   case 425:
   case 426:
   case 427:
{
            indexName = TableObject();
    createIndexClause.IndexName =   indexName; 
}
         break;
   default:
      choiceGenerations[757] = jj_gen;
      break;
   }
   // The list markers are stored as the literal strings '(' and ')', not as token images.
   jj_consume_token(434);
   createIndexClause.OpenBraces =   "("; 
   // At least one IndexColumn is parsed; each further one must be preceded by token 19, and the
   // columns are kept in source order.
   indexColumn = IndexColumn();
   indexColumns.Add(indexColumn);
   while (true) {
   index = (jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field;
   switch (index)
   {
   case 19:
   jj_consume_token(19);
   indexColumn = IndexColumn();
   indexColumns.Add(indexColumn);
   continue;
   default:
      choiceGenerations[758] = jj_gen;
      break;
   }
   break;
   }
   createIndexClause.IndexColumns =   indexColumns; 
   jj_consume_token(435);
   createIndexClause.ClosedBraces =   ")"; 
   // Zero or more attribute clauses follow. Each PhysicalAttributesClause call yields one object
   // holding one attribute, so two attributes give a list of two objects. PhysicalAttributes is
   // set to the list even when it is empty.
   while (true) {
   index = (jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field;
   switch (index)
   {
   case 37:
   case 283:
   case 285:
   case 286:
   case 287:
   case 289:
   case 290:
   case 296:
   case 297:
   case 298:
   case 299:
   case 300:
   case 303:
   case 304:
   case 306:
   case 307:
   case 308:
   case 309:
   case 310:
   case 311:
   case 22:
   case 275:
   case 274:
   case 76:
      physicalAttributesClause = PhysicalAttributesClause();
      physicalAttributesClauses.Add(physicalAttributesClause);
      continue;
   default:
      choiceGenerations[759] = jj_gen;
      break;
   }
   break;
   }
   createIndexClause.PhysicalAttributes =   physicalAttributesClauses; 
   index = (jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field;
   switch (index)
   {
   case 265:
   case 266:
{
      // A partition clause is parsed only when the next kind is 265 or 266, and the result is
      // marked with CreateTableLocalOrGlobalPartition after it is stored on the clause.
      localOrGlobalPartitionTable = LocalOrGlobalPartitionTable();
      createIndexClause.LocalOrGlobalPartitionTable =   localOrGlobalPartitionTable; localOrGlobalPartitionTable.CreateTableLocalOrGlobalPartition = true;
}
         break;
   default:
      choiceGenerations[760] = jj_gen;
      break;
   }
return createIndexClause;
}

//function for parsing the index column
public IndexColumn IndexColumn()
{
   // Parses a column expression with SelectItem, then an optional 13 or 24 token. AscOrDesc
   // receives that token's image and is left unset when neither follows.
   IndexColumn indexColumn=new IndexColumn();
   SelectColumn columnName=new SelectColumn();
   string columnOrder = "";
   columnName = SelectItem();
   indexColumn.IndexColumnName =   columnName; 
   int index = (jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field;
   switch (index)
{
   case 13:
   case 24:
{
            index = (jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field;
            switch (index)
            {
               case 13:
                  jj_consume_token(13);
                  break;
               case 24:
                  jj_consume_token(24);
                  break;
               default:
                  choiceGenerations[761] = jj_gen;
                  jj_consume_token(-1);
                  throw new ParseException();
            }
            indexColumn.AscOrDesc =   getToken(0).image; 
}
         break;
   default:
      choiceGenerations[762] = jj_gen;
      break;
  }
  return indexColumn;
}

 //   function used for parsing the Physical Attribute clauses
 public PhysicalAttributesClause PhysicalAttributesClause()
{

   // Parses one attribute like PhysicalAttributesClauseWithoutDefault, but also accepts the
   // tablespace forms 22, 37 and 289, NoCache through 285, and an option list after 76. It also
   // allows either 428 or 419 as the value of PctFree, PctUsed, IniTrans and MaxTrans.
   PhysicalAttributesClause  physicalAttributesClause = new PhysicalAttributesClause();
   string temp             			  = "";
   string pctfreestr             		  = "";
   System.Text.StringBuilder storageclause        = new System.Text.StringBuilder();
   string diskattrstr	      			  = "";
   Hashtable  diskattrs             		  = new Hashtable();
   string  checkstring                             = "";
 int index = (jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field;
   switch (index)
{
   case 283:
   case 296:
   case 297:
   case 298:
   case 299:
   case 300:
{
            index = (jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field;
            switch (index)
            {
               case 296:
                  jj_consume_token(296);
                  physicalAttributesClause.PadIndex =   getToken(0).image; 
                  break;
               case 283:
                  temp = "";
                  jj_consume_token(283);
                  temp = getToken(0).image;
                  jj_consume_token(445);
                  temp = temp + " " + getToken(0).image; 
                  physicalAttributesClause.FillFactor =   temp; 
                  jj_consume_token(428);
                  physicalAttributesClause.FillFactorValue =   getToken(0).image; 
                  break;
               case 297:
                  jj_consume_token(297);
                  diskattrs = new Hashtable(); diskattrs.Add((getToken(0).image.ToUpper()), "");
 physicalAttributesClause.DiskAttr =   diskattrs; 
                  break;
               case 298:
                  jj_consume_token(298);
                  physicalAttributesClause.DropExisting =   getToken(0).image; 
                  break;
               case 299:
                  jj_consume_token(299);
                  physicalAttributesClause.StatisticsNoreCompute =   getToken(0).image; 
                  break;
               case 300:
                  jj_consume_token(300);
                  physicalAttributesClause.SortInTempDb =   getToken(0).image; 
                  break;
               default:
                  choiceGenerations[763] = jj_gen;
                  jj_consume_token(-1);
                  throw new ParseException();
            }
}
         break;
   case 22:
   case 37:
   case 274:
   case 275:
   case 290:
   case 310:
   case 311:
   case 285:
   case 286:
   case 287:
   case 303:
   case 304:
   case 308:
   case 309:
   case 306:
   case 307:
   case 289:
{
            index = (jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field;
            switch (index)
{
   case 22:
   case 37:
   case 289:
{
            index = (jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field;
            switch (index)
            {
               // In the 289 form, TableSpaceOrDefault holds the keyword image plus a trailing
               // space, and TableSpaceName the name that follows (token 419 or 425).
               case 289:
                  jj_consume_token(289);
                  temp = getToken(0).image + " "; 
                  index = (jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field;
                  switch (index)
                  {
                     case 419:
                        jj_consume_token(419);
                        physicalAttributesClause.TableSpaceName =   getToken(0).image; 
                        break;
                     case 425:
                        jj_consume_token(425);
                        physicalAttributesClause.TableSpaceName =   getToken(0).image; 
                        break;
                     default:
                        choiceGenerations[773] = jj_gen;
                        jj_consume_token(-1);
                        throw new ParseException();
                  }
                  physicalAttributesClause.TableSpaceOrDefault =   temp; 
                  break;
                case 22:
                  // With 22, only TableSpaceOrDefault is set, holding the bare keyword image with
                  // no trailing space; TableSpaceName is left unset.
                  jj_consume_token(22);
                  physicalAttributesClause.TableSpaceOrDefault =   getToken(0).image; 
                  break;
                  case 37:
                     // With 37, the 419 image becomes TableSpaceName and TableSpaceOrDefault stays
                     // unset. An optional 288 or 398 may then introduce a second 37 and 419 pair;
                     // those tokens are consumed but their images are not stored, so only the
                     // first name is kept.
                     jj_consume_token(37);
                     jj_consume_token(419);
                     physicalAttributesClause.TableSpaceName =   getToken(0).image; 
                     index = (jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field;
                     switch (index)
                     {
                        case 288:
                        case 398:
                           index = (jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field;
                           switch (index)
                           {
                              case 288:
                                 jj_consume_token(288);
                                 break;
                              case 398:
                                 jj_consume_token(398);
                                 break;
                              default:
                                 choiceGenerations[774] = jj_gen;
                                 jj_consume_token(-1);
                                 throw new ParseException();
                           }
                           jj_consume_token(37);
                           jj_consume_token(419);
                           break;
                        default:
                           choiceGenerations[775] = jj_gen;
                           break;
                     }
                     break;
                  default:
                     choiceGenerations[776] = jj_gen;
                     jj_consume_token(-1);
 throw new ParseException();
            }
}
         break;
   case 274:
   case 275:
   case 290:
   case 310:
   case 311:
{
            index = (jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field;
            switch (index)
            {
               case 274:
                  jj_consume_token(274);
                 physicalAttributesClause.PctFree =   getToken(0).image; 
                   // The value may be 428 or 419; the image of whichever is consumed goes to
                   // PctFreeValue. PctUsed, IniTrans and MaxTrans below accept the same two kinds.
                   index = (jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field;
    switch (index)
    {
 case 428:
         jj_consume_token(428);
         break;
 case 419:
         jj_consume_token(419);
         break;
		 default:
 choiceGenerations[764] = jj_gen;
         jj_consume_token(-1);
         throw new ParseException();
 }
 
                  physicalAttributesClause.PctFreeValue =   getToken(0).image; 
                  break;
               case 275:
                  jj_consume_token(275);
                  physicalAttributesClause.PctUsed =   getToken(0).image; 
                    index = (jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field;
    switch (index)
    {
 case 428:
         jj_consume_token(428);
         break;
 case 419:
         jj_consume_token(419);
         break;
		 default:
 choiceGenerations[765] = jj_gen;
         jj_consume_token(-1);
         throw new ParseException();
 }
 
                  physicalAttributesClause.PctUsedValue =   getToken(0).image; 
                  break;
               case 310:
                  jj_consume_token(310);
                  checkstring = getToken(0).image +" "; 
                  index = (jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field;
    switch (index)
    {
 case 428:
         jj_consume_token(428);
         break;
 case 419:
         jj_consume_token(419);
         break;
		 default:
 choiceGenerations[766] = jj_gen;
         jj_consume_token(-1);
         throw new ParseException();
 }
                checkstring = checkstring+""+getToken(0).image; physicalAttributesClause.IniTrans =   checkstring; 
                  break;
               case 311:
                  jj_consume_token(311);
                  checkstring = getToken(0).image +" "; 
                  index = (jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field;
    switch (index)
    {
 case 428:
         jj_consume_token(428);
         break;
 case 419:
         jj_consume_token(419);
         break;
	 default:
 choiceGenerations[767] = jj_gen;
         jj_consume_token(-1);
         throw new ParseException();
 }
                  checkstring  = checkstring +""+getToken(0).image;physicalAttributesClause.MaxTrans =   checkstring; 
                  break;
               case 290:
                  jj_consume_token(290);
                  // StorageClause is built exactly as in PhysicalAttributesClauseWithoutDefault,
                  // from the keyword, the 434 image, one or more StringStorageClause results and
                  // the 435 image.
                  storageclause.Append(getToken(0).image + " "); 
                  jj_consume_token(434);
                  storageclause.Append(getToken(0).image + " "); 
                  temp = StringStorageClause();
                  storageclause.Append(temp + " "); 
                  while (true) {
               index = (jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field;
               switch (index)
               {
               case 320:
               case 321:
               case 322:
               case 323:
               case 325:
               case 326:
               case 327:
               case 329:
               case 330:
                     temp = StringStorageClause();
                     storageclause.Append(temp + " "); 
                     continue;
                  default:
                     choiceGenerations[768] = jj_gen;
                     break;
               }
                     break;
                  }
                  jj_consume_token(435);
                  storageclause.Append(getToken(0).image); 
				   physicalAttributesClause.StorageClause = storageclause.ToString();
                  break;
               default:
                  choiceGenerations[769] = jj_gen;
                  jj_consume_token(-1);
                  throw new ParseException();
            }
}
         break;
   case 285:
   case 286:
   case 287:
{
            index = (jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field;
            switch (index)
            {
               // 285 sets NoCache, while 286 and 287 both set LoggingOrNoLogging to their own
               // image.
               case 285:
                  jj_consume_token(285);
                  physicalAttributesClause.NoCache =   getToken(0).image; 
                  break;
               case 286:
                  jj_consume_token(286);
                  physicalAttributesClause.LoggingOrNoLogging =   getToken(0).image; 
                  break;
               case 287:
                  jj_consume_token(287);
                  physicalAttributesClause.LoggingOrNoLogging =   getToken(0).image; 
                  break;
               default:
                  choiceGenerations[770] = jj_gen;
                  jj_consume_token(-1);
                  throw new ParseException();
            }
}
         break;
   case 303:
   case 304:
{
            index = (jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field;
            switch (index)
            {
               case 303:
                  jj_consume_token(303);
                  physicalAttributesClause.Online =   getToken(0).image; 
                  break;
               case 304:
                  jj_consume_token(304);
                  temp = getToken(0).image + " "; 
                  index = (jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field;
                  switch (index)
{
				  case 305:
                  jj_consume_token(305);
                         temp = temp+getToken(0).image ;
					break;
					default:
					 choiceGenerations[771] = jj_gen;
					 break;
}
					 
					  physicalAttributesClause.Compute =   temp; 
                  break;
               default:
                  choiceGenerations[772] = jj_gen;
                  jj_consume_token(-1);
                  throw new ParseException();
            }
}
         break;
   case 306:
   case 307:
{
            index = (jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field;
            switch (index)
            {
               case 306:
                  {pctfreestr = ""; }
                  jj_consume_token(306);
                  pctfreestr = getToken(0).image + " "; 
                  jj_consume_token(428);
                  pctfreestr = pctfreestr+""+getToken(0).image ;physicalAttributesClause.CompressOrNoCompress =   pctfreestr; 
                  break;
               case 307:
                  jj_consume_token(307);
                  physicalAttributesClause.CompressOrNoCompress =   getToken(0).image; 
                  break;
               default:
                  choiceGenerations[777] = jj_gen;
                  jj_consume_token(-1);
                  throw new ParseException();
            }
}
         break;
   case 308:
   case 309:
{
            index = (jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field;
            switch (index)
            {
               case 308:
                  jj_consume_token(308);
                  break;
               case 309:
                  jj_consume_token(309);
                  break;
               default:
                  choiceGenerations[778] = jj_gen;
                  jj_consume_token(-1);
                  throw new ParseException();
            }
            physicalAttributesClause.NoSortOrReverse =   getToken(0).image; 
}
         break;
         default:
         choiceGenerations[779] = jj_gen;
         jj_consume_token(-1);
         throw new ParseException();
}
}
         break;
   case 76:
{
            // The 76 branch reads a list of options into a new Hashtable keyed by the upper-cased
            // option image, and With keeps the 76 image.
            jj_consume_token(76);
            physicalAttributesClause.With =   getToken(0).image; 
            {
   diskattrs = new Hashtable();
            }
            while (true) {
                   // diskattrstr is reset on each pass, so it only ever holds the current option's
                   // image.
                   diskattrstr  = "";
               index = (jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field;
               switch (index)
               {
                  // Each pass needs exactly one option token. Kinds 112, 113, 114 and 297 add
                  // their upper-cased image as a key with an empty value at once. Kinds 104, 105,
                  // 106 and 107 are consumed without adding a key.
                  case 104:
                     jj_consume_token(104);
                     break;
                  case 112:
                     jj_consume_token(112);
                     // Hashtable.Add throws ArgumentException if this upper-cased key is already
                     // present. That includes the same option written twice.
                     diskattrs.Add((getToken(0).image.ToUpper()), "");
 
                     break;
                  case 107:
                     jj_consume_token(107);
                     break;
                  case 105:
                     jj_consume_token(105);
                     break;
                  case 113:
                     jj_consume_token(113);
                     diskattrs.Add((getToken(0).image.ToUpper()), "");
 
                     break;
                  case 106:
                     jj_consume_token(106);
                     break;
                  case 114:
                     jj_consume_token(114);
                     diskattrs.Add((getToken(0).image.ToUpper()), "");
 
                     break;
                  case 297:
                     jj_consume_token(297);
                     diskattrs.Add((getToken(0).image.ToUpper()), "");
 
                     break;
                      default:
                     choiceGenerations[780] = jj_gen;
                     jj_consume_token(-1);
                     throw new ParseException();
               }
                       // The option image is captured here, before any value is read, because
                       // getToken(0) moves on to the value token once 445 and 428 are consumed.
                       diskattrstr = getToken(0).image; 
               index = (jj_ntk_Renamed_Field==-1)?jj_ntk():jj_ntk_Renamed_Field;
			  switch (index){
				 // When 445 follows, a 428 value is required. The indexer stores it under the
				 // upper-cased option key, replacing the empty value or adding the key if the
				 // option added none. Example: option image 'abc' of kind 112, followed by 445 and
				 // '8', leaves 'ABC' mapped to '8'.
				 case 445:
               {
                  jj_consume_token(445);
                  jj_consume_token(428);
                  diskattrs[diskattrstr.ToUpper()] = getToken(0).image;
                  break;
               }
    default:
       choiceGenerations[781] = jj_gen;
       break;
}
               // Token 19 between options is consumed only when jj_2_357(2) accepts it, so this
               // code does not require a separator.
               if (jj_2_357(2)) {
                  jj_consume_token(19);
               }
				// The if-body is empty, so the loop repeats only while jj_2_358(2) returns true;
				// otherwise the break ends the option list.
				if (jj_2_358(2)) {
            } else {
break;

   }
            }
            // DiskAttr receives the table even when it holds no keys. That happens when every
            // option is of kinds 104 to 107 and none is followed by a 445 value.
            physicalAttributesClause.DiskAttr =   diskattrs; 
}
         break;
   default:
      choiceGenerations[782] = jj_gen;
      jj_consume_token(-1);
      throw new ParseException();
   }
   // Only the fields set by the branch taken are filled; one call parses either one attribute or
   // one 76 option list.
   return physicalAttributesClause;
}
}
}
