/*
 * Reads and writes protocol-buffer wire data for a set of table types using the ProtoBuf reader
 * and writer primitives. Each Read method pulls field headers until the reader returns zero,
 * dispatches on the field number, stores the decoded value and sets its matching Specified flag,
 * and passes any unhandled field number to the object's extension data. Objects are created lazily
 * on the first field and registered with NoteObject, and one is still created when no field
 * arrives, so none of these Read methods returns null. Write methods reject subclasses, emit only
 * fields flagged as specified, frame nested objects as length-delimited sub-items, and append
 * extension data last so unknown fields survive a read and write round trip.
 */
namespace DorneLix
{
	using global::System;
	using toSTR = global::System.String;
	using global::System.Collections.Generic;
	using global::System.Text;
	using global::ProtoBuf;
	using global::ProtoBuf.Meta;
	using global::ProtoBuf.Serializers;
		using static_table = global::table;
	
	public sealed partial class TableSerializer0 : TypeModel {
		/// <summary>
		/// Decodes fields 1 to 13 of an upgrade record, each a signed varint read with ReadInt32.
		/// The nested if chain acts as a switch: field 1 (record_key) sits in the outermost else,
		/// then curve_id, upgrade_level, solid_level_limit, sold_price, health, energy, attack,
		/// defence, crack, tough and skill_type, down to field 13 (skill_id) in the innermost else.
		/// A caller may pass an existing instance to merge into, and fields absent from the data
		/// keep their earlier values and flags.
		/// </summary>
		private static table.EquipUpgradeRecord Read(table.EquipUpgradeRecord value, ProtoReader source) {
			int num;
			// ReadFieldHeader yields the next field number, or zero once the current message or
			// sub-item is exhausted, which ends the loop. A field number that appears twice simply
			// overwrites the earlier value, so the last occurrence wins.
			while ((num = source.ReadFieldHeader()) > 0) {
				if (num != 1) {
					if (num != 2) {
						if (num != 3) {
							if (num != 4) {
								if (num != 5) {
									if (num != 6) {
										if (num != 7) {
											if (num != 8) {
												if (num != 9) {
													if (num != 10) {
														if (num != 11) {
															if (num != 12) {
																if (num != 13) {
																	// Only numbers above 13 reach here. They are kept as
																	// raw extension data rather than dropped, and the
																	// object must exist first because that data is
																	// attached to it.
																	if (value == null) {
																		table.EquipUpgradeRecord created = new table.EquipUpgradeRecord();
																		// The fresh instance is registered with NoteObject
																		// before any field is stored on it; every lazy
																		// creation below follows the same create, register,
																		// assign order.
																		ProtoReader.NoteObject(created, source);
																		value = created;
																	}
																	source.AppendExtensionData(value);
																} else {
																	if (value == null) {
																		table.EquipUpgradeRecord created = new table.EquipUpgradeRecord();
																		ProtoReader.NoteObject(created, source);
																		value = created;
																	}
																	// The Specified flag is set even when the decoded
																	// value is zero, so a later Write still emits the
																	// field.
																	value.skill_id = source.ReadInt32();
																	value.skill_idSpecified = true;
																}
															} else {
																if (value == null) {
																	table.EquipUpgradeRecord created = new table.EquipUpgradeRecord();
																	ProtoReader.NoteObject(created, source);
																	value = created;
																}
																value.skill_type = source.ReadInt32();
																value.skill_typeSpecified = true;
															}
														} else {
															if (value == null) {
																table.EquipUpgradeRecord created = new table.EquipUpgradeRecord();
																ProtoReader.NoteObject(created, source);
																value = created;
															}
															value.tough = source.ReadInt32();
															value.toughSpecified = true;
														}
													} else {
														if (value == null) {
															table.EquipUpgradeRecord created = new table.EquipUpgradeRecord();
															ProtoReader.NoteObject(created, source);
															value = created;
														}
														value.crack = source.ReadInt32();
														value.crackSpecified = true;
													}
												} else {
													if (value == null) {
														table.EquipUpgradeRecord created = new table.EquipUpgradeRecord();
														ProtoReader.NoteObject(created, source);
														value = created;
													}
													value.defence = source.ReadInt32();
													value.defenceSpecified = true;
												}
											} else {
												if (value == null) {
													table.EquipUpgradeRecord created = new table.EquipUpgradeRecord();
													ProtoReader.NoteObject(created, source);
													value = created;
												}
												value.attack = source.ReadInt32();
												value.attackSpecified = true;
											}
										} else {
											if (value == null) {
												table.EquipUpgradeRecord created = new table.EquipUpgradeRecord();
												ProtoReader.NoteObject(created, source);
												value = created;
											}
											value.energy = source.ReadInt32();
											value.energySpecified = true;
										}
									} else {
										if (value == null) {
											table.EquipUpgradeRecord created = new table.EquipUpgradeRecord();
											ProtoReader.NoteObject(created, source);
											value = created;
										}
										value.health = source.ReadInt32();
										value.healthSpecified = true;
									}
								} else {
									if (value == null) {
										table.EquipUpgradeRecord created = new table.EquipUpgradeRecord();
										ProtoReader.NoteObject(created, source);
										value = created;
									}
									value.sold_price = source.ReadInt32();
									value.sold_priceSpecified = true;
								}
							} else {
								if (value == null) {
									table.EquipUpgradeRecord created = new table.EquipUpgradeRecord();
									ProtoReader.NoteObject(created, source);
									value = created;
								}
								value.solid_level_limit = source.ReadInt32();
								value.solid_level_limitSpecified = true;
							}
						} else {
							if (value == null) {
								table.EquipUpgradeRecord created = new table.EquipUpgradeRecord();
								ProtoReader.NoteObject(created, source);
								value = created;
							}
							value.upgrade_level = source.ReadInt32();
							value.upgrade_levelSpecified = true;
						}
					} else {
						if (value == null) {
							table.EquipUpgradeRecord created = new table.EquipUpgradeRecord();
							ProtoReader.NoteObject(created, source);
							value = created;
						}
						value.curve_id = source.ReadInt32();
						value.curve_idSpecified = true;
					}
				} else {
					if (value == null) {
						table.EquipUpgradeRecord created = new table.EquipUpgradeRecord();
						ProtoReader.NoteObject(created, source);
						value = created;
					}
					value.record_key = source.ReadInt32();
					value.record_keySpecified = true;
				}
			}
			// Reached when the data held no fields at all, so an empty message still yields a
			// fresh, registered instance instead of null.
			if (value == null) {
				table.EquipUpgradeRecord created = new table.EquipUpgradeRecord();
				ProtoReader.NoteObject(created, source);
				value = created;
			}
			return value;
		}
		/// <summary>
		/// Writes no fields of its own. After the type check it only replays extension data, so
		/// whatever fields were captured when the struct was read are written back unchanged.
		/// </summary>
		private static void Write(table.EquipUpgradeStruct value, ProtoWriter dest) {
			// The exact type comparison throws for subclasses, because this method knows only the
			// members of the declared type and would otherwise drop a subclass's extra data
			// without notice.
			if (value.GetType() != typeof(table.EquipUpgradeStruct)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(table.EquipUpgradeStruct), value.GetType());
			}
			ProtoWriter.AppendExtensionData(value, dest);
		}
		/// <summary>
		/// No field number is handled here, so every header read goes straight to extension data,
		/// which pairs with the Write above for a lossless round trip.
		/// </summary>
		private static table.EquipUpgradeStruct Read(table.EquipUpgradeStruct value, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				if (value == null) {
					table.EquipUpgradeStruct created = new table.EquipUpgradeStruct();
					ProtoReader.NoteObject(created, source);
					value = created;
				}
				source.AppendExtensionData(value);
			}
			if (value == null) {
				table.EquipUpgradeStruct created = new table.EquipUpgradeStruct();
				ProtoReader.NoteObject(created, source);
				value = created;
			}
			return value;
		}
		/// <summary>
		/// Writes the table header fields, which are version as string field 1 and serialize_type
		/// and max_index as unsigned varints 2 and 3, followed by every record as a repeated field
		/// 4. Each record is framed as a sub-item: StartSubItem opens the frame, the record's own
		/// Write fills it and EndSubItem closes it, so the three calls must stay paired and in this
		/// order.
		/// </summary>
		private static void Write(table.EquipWake value, ProtoWriter dest) {
			if (value.GetType() != typeof(table.EquipWake)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(table.EquipWake), value.GetType());
			}
			if (value.versionSpecified) {
				string version = value.version;
				// A version flagged as specified but null is skipped, because there is no string
				// to write.
				if (version != null) {
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					ProtoWriter.WriteString(version, dest);
				}
			}
			if (value.serialize_typeSpecified) {
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(value.serialize_type, dest);
			}
			if (value.max_indexSpecified) {
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(value.max_index, dest);
			}
			List<table.EquipWakeRecord> records = value.records;
			// A null list writes nothing, and an empty list likewise emits no field 4 header, so a
			// reader sees both cases the same way.
			if (records != null) {
				List<table.EquipWakeRecord> list = records;
				foreach (table.EquipWakeRecord item in list) {
					ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			ProtoWriter.AppendExtensionData(value, dest);
		}
		/// <summary>
		/// Maps fields 1 to 4 back onto version, serialize_type, max_index and the record list; any
		/// higher number becomes extension data.
		/// </summary>
		private static table.EquipWake Read(table.EquipWake value, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				if (num != 1) {
					if (num != 2) {
						if (num != 3) {
							if (num != 4) {
								if (value == null) {
									table.EquipWake created = new table.EquipWake();
									ProtoReader.NoteObject(created, source);
									value = created;
								}
								source.AppendExtensionData(value);
							} else {
								if (value == null) {
									table.EquipWake created = new table.EquipWake();
									ProtoReader.NoteObject(created, source);
									value = created;
								}
								List<table.EquipWakeRecord> list = value.records;
								if (list == null) {
									list = new List<table.EquipWakeRecord>();
								}
								// Repeated records arrive as consecutive field 4 entries. The
								// do-while handles the first entry, whose header was already
								// consumed, then TryReadFieldHeader consumes further headers only
								// while they repeat the same number, so a run of three records is
								// read in one pass and a different field number ends the run and
								// is left for the outer loop.
								int fieldNumber = source.FieldNumber;
								do {
									SubItemToken token = ProtoReader.StartSubItem(source);
									// Passing null makes the record Read build a new object for
									// each entry instead of merging into an earlier one.
									table.EquipWakeRecord item = Read((table.EquipWakeRecord)null, source);
									ProtoReader.EndSubItem(token, source);
									list.Add(item);
								} while (source.TryReadFieldHeader(fieldNumber));
							}
						} else {
							if (value == null) {
								table.EquipWake created = new table.EquipWake();
								ProtoReader.NoteObject(created, source);
								value = created;
							}
							value.max_index = source.ReadUInt32();
							value.max_indexSpecified = true;
						}
					} else {
						if (value == null) {
							table.EquipWake created = new table.EquipWake();
							ProtoReader.NoteObject(created, source);
							value = created;
						}
						value.serialize_type = source.ReadUInt32();
						value.serialize_typeSpecified = true;
					}
				} else {
					if (value == null) {
						table.EquipWake created = new table.EquipWake();
						ProtoReader.NoteObject(created, source);
						value = created;
					}
					// versionSpecified is set even if ReadString returns null, and in that case
					// the previous version value is kept.
					string version = source.ReadString();
					if (version != null) {
						value.version = version;
					}
					value.versionSpecified = true;
				}
			}
			if (value == null) {
				table.EquipWake created = new table.EquipWake();
				ProtoReader.NoteObject(created, source);
				value = created;
			}
			return value;
		}
		/// <summary>
		/// Emits record_key, id and star as signed varints 1 to 3, then the single materials object
		/// as sub-item 4 and each return_materials entry as a repeated sub-item 5. The nested
		/// objects have no Specified flag, so each is written whenever it is non-null.
		/// </summary>
		private static void Write(table.EquipWakeRecord value, ProtoWriter dest) {
			if (value.GetType() != typeof(table.EquipWakeRecord)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(table.EquipWakeRecord), value.GetType());
			}
			if (value.record_keySpecified) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(value.record_key, dest);
			}
			if (value.idSpecified) {
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(value.id, dest);
			}
			if (value.starSpecified) {
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt32(value.star, dest);
			}
			table.EquipWakeStruct.Materials materials = value.materials;
			if (materials != null) {
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(materials, dest);
				Write(materials, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			List<table.EquipWakeStruct.Return_materials> return_materials = value.return_materials;
			if (return_materials != null) {
				foreach (table.EquipWakeStruct.Return_materials item in return_materials) {
					ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			ProtoWriter.AppendExtensionData(value, dest);
		}
		/// <summary>
		/// Fields 1 to 3 are scalars, field 4 is one nested Materials message and field 5 is a
		/// repeated Return_materials message; higher numbers go to extension data.
		/// </summary>
		private static table.EquipWakeRecord Read(table.EquipWakeRecord value, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				if (num != 1) {
					if (num != 2) {
						if (num != 3) {
							if (num != 4) {
								if (num != 5) {
									if (value == null) {
										table.EquipWakeRecord created = new table.EquipWakeRecord();
										ProtoReader.NoteObject(created, source);
										value = created;
									}
									source.AppendExtensionData(value);
								} else {
									if (value == null) {
										table.EquipWakeRecord created = new table.EquipWakeRecord();
										ProtoReader.NoteObject(created, source);
										value = created;
									}
									List<table.EquipWakeStruct.Return_materials> return_materials = value.return_materials;
									if (return_materials == null) {
										return_materials = new List<table.EquipWakeStruct.Return_materials>();
									}
									// Same run-reading pattern as the records list: consecutive
									// field 5 entries are consumed together, each decoded into a
									// new object.
									int fieldNumber = source.FieldNumber;
									do {
										SubItemToken token = ProtoReader.StartSubItem(source);
										table.EquipWakeStruct.Return_materials item = Read((table.EquipWakeStruct.Return_materials)null, source);
										ProtoReader.EndSubItem(token, source);
										return_materials.Add(item);
									} while (source.TryReadFieldHeader(fieldNumber));
								}
							} else {
								if (value == null) {
									table.EquipWakeRecord created = new table.EquipWakeRecord();
									ProtoReader.NoteObject(created, source);
									value = created;
								}
								// The existing materials object is passed in, so a second field 4
								// entry merges into it rather than replacing it. For example, if
								// the first entry sets id to 7 and the second carries only cnt as
								// 3, the result holds id 7 and cnt 3.
								table.EquipWakeStruct.Materials current = value.materials;
								SubItemToken token = ProtoReader.StartSubItem(source);
								table.EquipWakeStruct.Materials result = Read(current, source);
								ProtoReader.EndSubItem(token, source);
								table.EquipWakeStruct.Materials materials = result;
								// The Materials Read always returns an object, so this assignment
								// takes place on every field 4 entry; on the first one it stores
								// the newly created instance.
								if (materials != null) {
									value.materials = materials;
								}
							}
						} else {
							if (value == null) {
								table.EquipWakeRecord created = new table.EquipWakeRecord();
								ProtoReader.NoteObject(created, source);
								value = created;
							}
							value.star = source.ReadInt32();
							value.starSpecified = true;
						}
					} else {
						if (value == null) {
							table.EquipWakeRecord created = new table.EquipWakeRecord();
							ProtoReader.NoteObject(created, source);
							value = created;
						}
						value.id = source.ReadInt32();
						value.idSpecified = true;
					}
				} else {
					if (value == null) {
						table.EquipWakeRecord created = new table.EquipWakeRecord();
						ProtoReader.NoteObject(created, source);
						value = created;
					}
					value.record_key = source.ReadInt32();
					value.record_keySpecified = true;
				}
			}
			if (value == null) {
				table.EquipWakeRecord created = new table.EquipWakeRecord();
				ProtoReader.NoteObject(created, source);
				value = created;
			}
			return value;
		}
		/// <summary>
		/// Like EquipUpgradeStruct, this type has no known fields and only round-trips its
		/// extension data.
		/// </summary>
		private static void Write(table.EquipWakeStruct value, ProtoWriter dest) {
			if (value.GetType() != typeof(table.EquipWakeStruct)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(table.EquipWakeStruct), value.GetType());
			}
			ProtoWriter.AppendExtensionData(value, dest);
		}
		/// <summary>
		/// Each header read is passed to extension data because no field number is handled.
		/// </summary>
		private static table.EquipWakeStruct Read(table.EquipWakeStruct value, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				if (value == null) {
					table.EquipWakeStruct created = new table.EquipWakeStruct();
					ProtoReader.NoteObject(created, source);
					value = created;
				}
				source.AppendExtensionData(value);
			}
			if (value == null) {
				table.EquipWakeStruct created = new table.EquipWakeStruct();
				ProtoReader.NoteObject(created, source);
				value = created;
			}
			return value;
		}
		/// <summary>
		/// Writes id and cnt as signed varint fields 1 and 2, each only when its flag is set, then
		/// any extension data.
		/// </summary>
		private static void Write(table.EquipWakeStruct.Materials value, ProtoWriter dest) {
			if (value.GetType() != typeof(table.EquipWakeStruct.Materials)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(table.EquipWakeStruct.Materials), value.GetType());
			}
			if (value.idSpecified) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(value.id, dest);
			}
			if (value.cntSpecified) {
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(value.cnt, dest);
			}
			ProtoWriter.AppendExtensionData(value, dest);
		}
		/// <summary>
		/// Field 1 is id, field 2 is cnt and anything else goes to extension data. The record Read
		/// calls this with the current materials object, which is how repeated entries merge.
		/// </summary>
		private static table.EquipWakeStruct.Materials Read(table.EquipWakeStruct.Materials value, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				if (num != 1) {
					if (num != 2) {
						if (value == null) {
							table.EquipWakeStruct.Materials created = new table.EquipWakeStruct.Materials();
							ProtoReader.NoteObject(created, source);
							value = created;
						}
						source.AppendExtensionData(value);
					} else {
						if (value == null) {
							table.EquipWakeStruct.Materials created = new table.EquipWakeStruct.Materials();
							ProtoReader.NoteObject(created, source);
							value = created;
						}
						value.cnt = source.ReadInt32();
						value.cntSpecified = true;
					}
				} else {
					if (value == null) {
						table.EquipWakeStruct.Materials created = new table.EquipWakeStruct.Materials();
						ProtoReader.NoteObject(created, source);
						value = created;
					}
					value.id = source.ReadInt32();
					value.idSpecified = true;
				}
			}
			if (value == null) {
				table.EquipWakeStruct.Materials created = new table.EquipWakeStruct.Materials();
				ProtoReader.NoteObject(created, source);
				value = created;
			}
			return value;
		}
		/// <summary>
		/// Same layout as Materials, with id in field 1 and cnt in field 2, but called once for
		/// each entry of the return list.
		/// </summary>
		private static void Write(table.EquipWakeStruct.Return_materials value, ProtoWriter dest) {
			if (value.GetType() != typeof(table.EquipWakeStruct.Return_materials)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(table.EquipWakeStruct.Return_materials), value.GetType());
			}
			if (value.idSpecified) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(value.id, dest);
			}
			if (value.cntSpecified) {
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(value.cnt, dest);
			}
			ProtoWriter.AppendExtensionData(value, dest);
		}
		/// <summary>
		/// The record Read always calls this with null, so each list entry becomes its own new
		/// object.
		/// </summary>
		private static table.EquipWakeStruct.Return_materials Read(table.EquipWakeStruct.Return_materials value, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				if (num != 1) {
					if (num != 2) {
						if (value == null) {
							table.EquipWakeStruct.Return_materials created = new table.EquipWakeStruct.Return_materials();
							ProtoReader.NoteObject(created, source);
							value = created;
						}
						source.AppendExtensionData(value);
					} else {
						if (value == null) {
							table.EquipWakeStruct.Return_materials created = new table.EquipWakeStruct.Return_materials();
							ProtoReader.NoteObject(created, source);
							value = created;
						}
						value.cnt = source.ReadInt32();
						value.cntSpecified = true;
					}
				} else {
					if (value == null) {
						table.EquipWakeStruct.Return_materials created = new table.EquipWakeStruct.Return_materials();
						ProtoReader.NoteObject(created, source);
						value = created;
					}
					value.id = source.ReadInt32();
					value.idSpecified = true;
				}
			}
			if (value == null) {
				table.EquipWakeStruct.Return_materials created = new table.EquipWakeStruct.Return_materials();
				ProtoReader.NoteObject(created, source);
				value = created;
			}
			return value;
		}
		/// <summary>
		/// Same header layout as the wake table: version as string 1, serialize_type and max_index
		/// as unsigned varints 2 and 3, and each EventBubblesRecord framed as a repeated sub-item
		/// in field 4.
		/// </summary>
		private static void Write(table.EventBubbles value, ProtoWriter dest) {
			if (value.GetType() != typeof(table.EventBubbles)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(table.EventBubbles), value.GetType());
			}
			if (value.versionSpecified) {
				string version = value.version;
				if (version != null) {
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					ProtoWriter.WriteString(version, dest);
				}
			}
			if (value.serialize_typeSpecified) {
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(value.serialize_type, dest);
			}
			if (value.max_indexSpecified) {
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteUInt32(value.max_index, dest);
			}
			List<table.EventBubblesRecord> records = value.records;
			if (records != null) {
				foreach (table.EventBubblesRecord item in records) {
					ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			ProtoWriter.AppendExtensionData(value, dest);
		}
		/// <summary>
		/// Mirrors the wake table Read: fields 1 to 3 fill the header values and their flags, field
		/// 4 reads a run of bubble records, and other numbers become extension data.
		/// </summary>
		private static table.EventBubbles Read(table.EventBubbles value, ProtoReader source) {
			int num;
			while ((num = source.ReadFieldHeader()) > 0) {
				if (num != 1) {
					if (num != 2) {
						if (num != 3) {
							if (num != 4) {
								if (value == null) {
									table.EventBubbles created = new table.EventBubbles();
									ProtoReader.NoteObject(created, source);
									value = created;
								}
								source.AppendExtensionData(value);
							} else {
								if (value == null) {
									table.EventBubbles created = new table.EventBubbles();
									ProtoReader.NoteObject(created, source);
									value = created;
								}
								List<table.EventBubblesRecord> list = value.records;
								if (list == null) {
									list = new List<table.EventBubblesRecord>();
								}
								// Consecutive field 4 headers are consumed in one pass, each
								// record decoded from null into a new object, until a different
								// field number appears.
								int fieldNumber = source.FieldNumber;
								do {
									SubItemToken token = ProtoReader.StartSubItem(source);
									table.EventBubblesRecord item = Read((table.EventBubblesRecord)null, source);
									ProtoReader.EndSubItem(token, source);
									list.Add(item);
								} while (source.TryReadFieldHeader(fieldNumber));
							}
						} else {
							if (value == null) {
								table.EventBubbles created = new table.EventBubbles();
								ProtoReader.NoteObject(created, source);
								value = created;
							}
							value.max_index = source.ReadUInt32();
							value.max_indexSpecified = true;
						}
					} else {
						if (value == null) {
							table.EventBubbles created = new table.EventBubbles();
							ProtoReader.NoteObject(created, source);
							value = created;
						}
						value.serialize_type = source.ReadUInt32();
						value.serialize_typeSpecified = true;
					}
				} else {
					if (value == null) {
						table.EventBubbles created = new table.EventBubbles();
						ProtoReader.NoteObject(created, source);
						value = created;
					}
					// The flag is set even when ReadString yields null, leaving any previous
					// version value in place.
					string version = source.ReadString();
					if (version != null) {
						value.version = version;
					}
					value.versionSpecified = true;
				}
			}
			if (value == null) {
				table.EventBubbles created = new table.EventBubbles();
				ProtoReader.NoteObject(created, source);
				value = created;
			}
			return value;
		}
		/// <summary>
		/// Writes record_key and id as varints 1 and 2, ev as string field 3 when flagged and
		/// non-null, prob as a float in field 4, each rnd_bubble_list entry as field 5, and
		/// trigger_count as varint field 6.
		/// </summary>
		private static void Write(table.EventBubblesRecord value, ProtoWriter dest) {
			if (value.GetType() != typeof(table.EventBubblesRecord)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(table.EventBubblesRecord), value.GetType());
			}
			if (value.record_keySpecified) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(value.record_key, dest);
			}
			if (value.idSpecified) {
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(value.id, dest);
			}
			if (value.evSpecified) {
				string ev = value.ev;
				if (ev != null) {
					ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
					ProtoWriter.WriteString(ev, dest);
				}
			}
			if (value.probSpecified) {
				// Fixed32 always takes four bytes, which matches the 32-bit float that WriteSingle
				// encodes, whatever the value.
				ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(value.prob, dest);
			}
			List<int> rnd_bubble_list = value.rnd_bubble_list;
			// The list is written unpacked, so every integer gets its own field 5 header: a list
			// of three ints produces three headers and three varints, while a null or empty list
			// writes nothing.
			if (rnd_bubble_list != null) {
				List<int> list = rnd_bubble_list;
				foreach (int item in list) {
					ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
					ProtoWriter.WriteInt32(item, dest);
				}
			}
			if (value.trigger_countSpecified) {
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
				ProtoWriter.WriteInt32(value.trigger_count, dest);
			}
			// Extension data is appended after all known fields, keeping any unrecognised fields
			// captured on read in the output.
			ProtoWriter.AppendExtensionData(value, dest);
		}
	}
}
