// src/frmWxjs.cs imports both System.Drawing and Excel (the Excel automation stand-in), and both have a
// type named Font; its `new Font(...)` means the drawing font, so the simple name is joined to it here.
global using Font = System.Drawing.Font;
