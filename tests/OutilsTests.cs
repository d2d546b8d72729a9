/*
 * Checks the small helpers shared by the library: error-code labels, date checking and conversion,
 * and copying strings into unmanaged buffers. Every failure is reported as an ExceptionsTLS
 * carrying a CodeErreurTLS.
 */
using System;
using System.Runtime.InteropServices;
using LibTLS.Tools;
using LibTLS.Trace_Exception;
using Xunit;

namespace LibTLS.Tests
{
    public class OutilsTests
    {
        [Fact]
        public void LibelleConnuEtInconnu()
        {
            Assert.Equal("Buffer trop petit.", ExceptionsTLS.GetLibelle(CodeErreurTLS.ERR_TAILLE_PTR));
            // A code absent from the label table gets the generic "Erreur inconnue." text rather
            // than an exception.
            Assert.Equal("Erreur inconnue.", ExceptionsTLS.GetLibelle((CodeErreurTLS)(-12345)));
            // Un alias donne le message du nom présent dans la table.
            Assert.Equal(ExceptionsTLS.GetLibelle(CodeErreurTLS.ERR_MEM), ExceptionsTLS.GetLibelle(CodeErreurTLS.ERR_MEMOIRE));
        }

        [Fact]
        public void Dates()
        {
            Assert.True(Outils.EstDateValide("20240229"));
            // Dates are parsed as yyyyMMdd and must exist, so February 29 is accepted only in a
            // leap year.
            Assert.False(Outils.EstDateValide("20230229"));
            // A date with separators is rejected, since only the compact eight-digit form is
            // accepted.
            Assert.False(Outils.EstDateValide("2024-02-01"));

            Assert.Equal("2024-03-15", Outils.NormaliserDate("20240315"));
            // The default separator is "-", and the optional second argument replaces it.
            Assert.Equal("2024/03/15", Outils.NormaliserDate("20240315", "/"));
            // A seven-digit input is not a valid yyyyMMdd date and gives ERR_FORMAT_DATE.
            var ex = Assert.Throws<ExceptionsTLS>(() => Outils.NormaliserDate("2024315"));
            Assert.Equal(CodeErreurTLS.ERR_FORMAT_DATE, ex.CodeErreur);

            Assert.Equal("15/03/2024", Outils.ChangerFormatDate("20240315", "yyyyMMdd", "dd/MM/yyyy"));
            // The input must match the source format exactly; a dd/MM/yyyy string read as yyyyMMdd
            // is a format error.
            ex = Assert.Throws<ExceptionsTLS>(() => Outils.ChangerFormatDate("15/03/2024", "yyyyMMdd", "dd/MM/yyyy"));
            Assert.Equal(CodeErreurTLS.ERR_FORMAT_DATE, ex.CodeErreur);
        }

        [Fact]
        public void CopyStringToPtrTronqueEtSignaleUnBufferTropPetit()
        {
            IntPtr buf = Marshal.AllocHGlobal(16);
            try
            {
                // The string is copied as ANSI with a NUL terminator, so PtrToStringAnsi reads it
                // back unchanged.
                Outils.CopyStringToPtr("abc", buf, 16);
                Assert.Equal("abc", Marshal.PtrToStringAnsi(buf));

                // With a 5-byte buffer the copy throws ERR_TAILLE_PTR, but first writes 4
                // characters and the NUL, leaving "abcd".
                var ex = Assert.Throws<ExceptionsTLS>(() => Outils.CopyStringToPtr("abcdefghij", buf, 5));
                Assert.Equal(CodeErreurTLS.ERR_TAILLE_PTR, ex.CodeErreur);
                Assert.Equal("abcd", Marshal.PtrToStringAnsi(buf));
            }
            finally
            {
                Marshal.FreeHGlobal(buf);
            }
        }
    }
}
