<?xml version="1.0" encoding="utf-8"?>
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" indent="yes"/>
  <xsl:template match="/report">
    <html>
      <body>
        <h1><xsl:value-of select="@name"/></h1>
        <table border="1" cellpadding="4">
          <tr><th>Group</th><th>Title</th><th>Duration</th></tr>
          <xsl:for-each select="task">
            <tr>
              <td><xsl:value-of select="@group"/></td>
              <td><xsl:value-of select="@title"/></td>
              <td><xsl:value-of select="@duration"/></td>
            </tr>
          </xsl:for-each>
          <tr><th colspan="2">Work</th><th><xsl:value-of select="total[@type='Work']/@duration"/></th></tr>
          <tr><th colspan="2">Non-work</th><th><xsl:value-of select="total[@type='NonWork']/@duration"/></th></tr>
        </table>
      </body>
    </html>
  </xsl:template>
</xsl:stylesheet>
